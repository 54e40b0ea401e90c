/*
 * Rewrites the game's crafting recipes when an instance is constructed. First it swaps the second
 * ingredient in the first recipe of four existing craftables, then tags several items as priority
 * scrap, then builds new craftables through the AddRecipe overloads. Each AddRecipe call creates
 * one CraftableDef that holds one two-ingredient recipe per entry in its second-ingredient array,
 * and appends it to the static RecipeContentPackProvider.Craftables list. Once every definition is
 * queued, the constructor creates a provider and registers it with the content manager. The
 * manager then drives the provider's load, generate and finalize steps, which copy the queued list
 * into a content pack.
 */
using BepInEx;
using RoR2;
using RoR2.CharacterAI;
using UnityEngine;
using UnityEngine.Networking;
using R2API;
using R2API.Utils;
using static RoR2.DotController;
using System.Collections.Generic;
using MonoMod.Cil;
using RoR2.Orbs;
using RainstormRefinery.Utils;
using HG;
using RoR2.ContentManagement;
using System.Collections;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Items
{
    /// <summary>
    /// All work happens in the constructor, so creating an instance is what applies the changes,
    /// and the static recipe list fills up once per construction.
    /// </summary>
    public class ChefRecipeChanges
    {

        /// <summary>
        /// Read only at construction: setting it false before an instance is created skips every
        /// change below, including provider registration.
        /// </summary>
        public static bool enabled = true;
        public ChefRecipeChanges()
        {
            if (!enabled)
                return;

            // Adjust ingredients of several vanilla recipes
            try
            {
                // Each edit replaces ingredient index 1 of recipe 0 of an existing craftable. All
                // four edits share one try, so an exception from any of them skips the rest of the
                // block and only logs.
                GetAssetPaths.Load<CraftableDef>(AssetLibrary.CraftableDef.cdTeleportOnLowHealth).recipes[0].ingredients[1].pickup = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HealingPotion);
                GetAssetPaths.Load<CraftableDef>(AssetLibrary.CraftableDef.cdItemDropChanceOnKill).recipes[0].ingredients[1].pickup = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MoveSpeedOnKill);
                // This tag sits inside the try, so SpeedOnPickup is tagged only if the two edits
                // above complete.
                AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SpeedOnPickup), ItemTag.PriorityScrap);
                GetAssetPaths.Load<CraftableDef>(AssetLibrary.CraftableDef.cdBoostAllStats).recipes[0].ingredients[1].pickup = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SpeedOnPickup);
                GetAssetPaths.Load<CraftableDef>(AssetLibrary.CraftableDef.cdNovaOnLowHealth).recipes[0].ingredients[1].pickup = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.JumpDamageStrike);
            }
            catch
            { 
                // The exception is discarded without its details and the constructor continues, so
                // the new recipes below are still queued and the provider is still registered.
                Debug.Log("RainstormRefinery.Items.ChefRecipeChanges: Error in modifying vanilla recipes");
            }
            // These tags are outside the try and run whenever the class is enabled.
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Talisman), ItemTag.PriorityScrap);
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MoveSpeedOnKill), ItemTag.PriorityScrap);

            // Modify early-game recipes that use default red items and not many special-grade items
            AddRecipe("cdGhostOnKill", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MoveSpeedOnKill), new EquipmentDef[] { GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.GummyClone) }, GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.GhostOnKill));
            // The overload is picked from the argument types: an ItemDef array with an ItemDef
            // result goes to the first overload, while the GummyClone recipe above passes an
            // EquipmentDef array and uses the second.
            AddRecipe("cdSpeedOnPickup", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BonusGoldPackOnKill), new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SpeedBoostPickup) }, GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SpeedOnPickup));
            AddRecipe("cdIcicle", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Thorns), new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.IceRing) }, GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Icicle));
            // An ItemDef array with an EquipmentDef result selects the third overload.
            AddRecipe("cdDeathProjectile", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.EquipmentMagazine), new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Talisman) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.DeathProjectile));
            // Three second ingredients give one craftable with three alternative recipes, each
            // pairing Plant with one of them, all yielding VendingMachine.
            AddRecipe("cdVendingMachine", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Plant), 
                new ItemDef[] { 
                    GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SprintBonus),
                    GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrierOnCooldown),
                    GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HealingPotion)
                },
                GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.VendingMachine));


            // Lunar replacements use unique red for each now
            var lunarPrimary = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarPrimaryReplacement);
            var lunarSecondary = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarSecondaryReplacement);
            var lunarUtility = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarUtilityReplacement);
            var lunarSpecial = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarSpecialReplacement);
            // The four replacements are loaded once and reused both as results and as ingredients
            // of each other's recipes.
            AddItemTag(lunarPrimary, ItemTag.PriorityScrap);
            AddItemTag(lunarSecondary, ItemTag.PriorityScrap);
            AddItemTag(lunarUtility, ItemTag.PriorityScrap);
            AddItemTag(lunarSpecial, ItemTag.PriorityScrap);
            // Each call yields three recipes: the listed item plus any one of the other three
            // replacements, so every replacement can be crafted from any of the others.
            AddRecipe("cdLunarPrimaryReplacement", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.AttackSpeedOnCrit), new ItemDef[] { lunarSecondary , lunarUtility , lunarSpecial }, lunarPrimary);
            AddRecipe("cdLunarSecondaryReplacement", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.CritHeal), new ItemDef[] { lunarPrimary , lunarUtility , lunarSpecial }, lunarSecondary);
            AddRecipe("cdLunarUtilityReplacement", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SprintOutOfCombat), new ItemDef[] { lunarPrimary , lunarSecondary , lunarSpecial }, lunarUtility);
            AddRecipe("cdLunarSpecialReplacement", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.DeathMark), new ItemDef[] { lunarPrimary , lunarSecondary , lunarUtility }, lunarSpecial);

            // Elite recipes use yellow items instead of red, makes them a bit cheaper
            // Below is sorted into vanilla order with additions at the end (DLC2, then newly created equipment)
            ItemDef headHunter = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HeadHunter);
            // These four items are tagged here because each serves below as the second ingredient
            // of an elite recipe.
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BoostAllStats), ItemTag.PriorityScrap);
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.NovaOnHeal), ItemTag.PriorityScrap);
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.OnLevelUpFreeUnlock), ItemTag.PriorityScrap);
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.WispOnKill), ItemTag.PriorityScrap);

            // Every elite recipe shares headHunter as its first ingredient and has a single second
            // ingredient, so each of these craftables holds exactly one recipe.
            AddRecipe("cdEliteFireEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.FireballsOnHit) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteFireEquipment));
            AddRecipe("cdEliteIceEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Icicle) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteIceEquipment));
            AddRecipe("cdEliteLightningEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LightningStrikeOnHit) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteLightningEquipment));
            // Earth and Haunted take equipment as the second ingredient, so they go through the
            // fourth overload, which takes an EquipmentDef array and an EquipmentDef result.
            AddRecipe("cdEliteEarthEquipment", headHunter, new EquipmentDef[] { GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.VendingMachine) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteEarthEquipment));
            AddRecipe("cdEliteAurelioniteEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BoostAllStats) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteAurelioniteEquipment));
            AddRecipe("cdElitePoisonEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.NovaOnHeal) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.ElitePoisonEquipment));
            AddRecipe("cdEliteHauntedEquipment", headHunter, new EquipmentDef[] { GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.GainArmor) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteHauntedEquipment));
            AddRecipe("cdEliteLunarEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ShieldOnly) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteLunarEquipment));

            AddRecipe("cdEliteBeadEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.OnLevelUpFreeUnlock) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteBeadEquipment));
            AddRecipe("cdEliteDeathEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.WispOnKill) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteDeathEquipment));
            AddRecipe("cdEliteVoidEquipment", headHunter, new ItemDef[] { GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraLifeVoid) }, GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteVoidEquipment));

            //Recipes must be sent to provider after all are defined
            new RecipeContentPackProvider().Initialise();
        }
        /// <summary>
        /// Builds one craftable with itemResult as its pickup and one recipe per element of
        /// ingredient2List. Recipe i pairs ingredient1 with ingredient2List[i], both of Normal
        /// type, and drops dropCount results. For example, three entries give recipes[0..2], all
        /// sharing ingredient1. An empty list gives a craftable with zero recipes, and a null list
        /// throws on Length. The other three overloads repeat this body and differ only in the
        /// types of the second ingredients and the result.
        /// </summary>
        public void AddRecipe(string name, ItemDef ingredient1, ItemDef[] ingredient2List, ItemDef itemResult, int dropCount = 1)
        {
            var craftableDef = ScriptableObject.CreateInstance<CraftableDef>();
            craftableDef.name = name;
            craftableDef.pickup = itemResult;
            // Sizing the array from the list length keeps each recipe slot matched to one loop
            // index.
            craftableDef.recipes = new Recipe[ingredient2List.Length];
            for (int i = 0; i < ingredient2List.Length; i++)
            {
                craftableDef.recipes[i] = new Recipe
                {
                    ingredients = new RecipeIngredient[]
                    {
                        new RecipeIngredient
                        {
                            pickup = ingredient1,
                            type = IngredientTypeIndex.Normal
                        },
                        new RecipeIngredient
                        {
                            pickup = ingredient2List[i],
                            type = IngredientTypeIndex.Normal
                        }
                    },
                    amountToDrop = dropCount
                };
            }
            // The definition is only queued here; nothing reaches the game until the provider
            // reads this list during static content loading. Names are not checked for duplicates.
            RecipeContentPackProvider.Craftables.Add(craftableDef);
        }
        /// <summary>
        /// Identical to the first overload, with equipment as the second ingredients.
        /// </summary>
        public void AddRecipe(string name, ItemDef ingredient1, EquipmentDef[] ingredient2List, ItemDef itemResult, int dropCount = 1)
        {
            var craftableDef = ScriptableObject.CreateInstance<CraftableDef>();
            craftableDef.name = name;
            craftableDef.pickup = itemResult;
            craftableDef.recipes = new Recipe[ingredient2List.Length];
            for (int i = 0; i < ingredient2List.Length; i++)
            {
                craftableDef.recipes[i] = new Recipe
                {
                    ingredients = new RecipeIngredient[]
                    {
                        new RecipeIngredient
                        {
                            pickup = ingredient1,
                            type = IngredientTypeIndex.Normal
                        },
                        new RecipeIngredient
                        {
                            pickup = ingredient2List[i],
                            type = IngredientTypeIndex.Normal
                        }
                    },
                        amountToDrop = dropCount
                };
            }
            RecipeContentPackProvider.Craftables.Add(craftableDef);
        }
        /// <summary>
        /// Identical to the first overload, with an equipment result.
        /// </summary>
        public void AddRecipe(string name, ItemDef ingredient1, ItemDef[] ingredient2List, EquipmentDef itemResult, int dropCount = 1)
        {
            var craftableDef = ScriptableObject.CreateInstance<CraftableDef>();
            craftableDef.name = name;
            craftableDef.pickup = itemResult;
            craftableDef.recipes = new Recipe[ingredient2List.Length];
            for (int i = 0; i < ingredient2List.Length; i++)
            {
                craftableDef.recipes[i] = new Recipe
                {
                    ingredients = new RecipeIngredient[]
                    {
                        new RecipeIngredient
                        {
                            pickup = ingredient1,
                            type = IngredientTypeIndex.Normal
                        },
                        new RecipeIngredient
                        {
                            pickup = ingredient2List[i],
                            type = IngredientTypeIndex.Normal
                        }
                    },
                    amountToDrop = dropCount
                };
            }
            RecipeContentPackProvider.Craftables.Add(craftableDef);
        }
        /// <summary>
        /// Identical to the first overload, with equipment as both the second ingredients and the
        /// result.
        /// </summary>
        public void AddRecipe(string name, ItemDef ingredient1, EquipmentDef[] ingredient2List, EquipmentDef itemResult, int dropCount = 1)
        {
            var craftableDef = ScriptableObject.CreateInstance<CraftableDef>();
            craftableDef.name = name;
            craftableDef.pickup = itemResult;
            craftableDef.recipes = new Recipe[ingredient2List.Length];
            for (int i = 0; i < ingredient2List.Length; i++)
            {
                craftableDef.recipes[i] = new Recipe
                {
                    ingredients = new RecipeIngredient[]
                    {
                        new RecipeIngredient
                        {
                            pickup = ingredient1,
                            type = IngredientTypeIndex.Normal
                        },
                        new RecipeIngredient
                        {
                            pickup = ingredient2List[i],
                            type = IngredientTypeIndex.Normal
                        }
                    },
                    amountToDrop = dropCount
                };
            }
            RecipeContentPackProvider.Craftables.Add(craftableDef);
        }
    }
    /// <summary>
    /// Delivers the queued craftables to the game's content system. Initialise subscribes AddSelf
    /// to the provider collection event, and the content manager then calls the three async steps,
    /// which fill and copy this instance's content pack.
    /// </summary>
    public class RecipeContentPackProvider : IContentPackProvider
    {
        /// <summary>
        /// Also stamped onto the content pack during loading.
        /// </summary>
        public string identifier => "MelteTor.RainstormRefineryRecipes";

        internal ContentPack contentPack = new ContentPack();

        /// <summary>
        /// Call once, after every AddRecipe call. Each call adds another subscription, and every
        /// registered provider loads the same static list.
        /// </summary>
        public void Initialise()
        {
            ContentManager.collectContentPackProviders += AddSelf;
        }

        /// <summary>
        /// Invoked by the content manager while it gathers providers; passing this instance
        /// registers it.
        /// </summary>
        private void AddSelf(ContentManager.AddContentPackProviderDelegate add)
        {
            add(this);
        }

        public IEnumerator LoadStaticContentAsync(LoadStaticContentAsyncArgs args)
        {
            Log.Info("Craftable content provider called (Load)");
            contentPack.identifier = identifier;
            // Takes a snapshot of Craftables at this moment, so definitions added after loading
            // are not included in the pack.
            contentPack.craftableDefs.Add(Craftables.ToArray());
            // The work is synchronous, so full progress is reported immediately before the
            // enumerator ends.
            args.ReportProgress(1);

            yield break;
        }
        public IEnumerator GenerateContentPackAsync(GetContentPackAsyncArgs args)
        {
            Log.Info("Craftable content provider called (Generate)");
            // Copies the pack filled during loading into the output supplied by the content
            // manager.
            ContentPack.Copy(contentPack, args.output);
            args.ReportProgress(1);
            yield break;
        }

        public IEnumerator FinalizeAsync(FinalizeAsyncArgs args)
        {
            Log.Info("Craftable content provider called (Finalize)");
            args.ReportProgress(1);
            yield break;
        }

        // Store a list of craftables to be added only after the item refresh has occurred and the pickup indexes have been rolled into the recipe defs
        public static List<CraftableDef> Craftables = new List<CraftableDef>();
    }
}
