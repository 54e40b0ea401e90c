/*
 * Turns Infusion into a consumable. Whenever an inventory holding Infusion reaches 100 infusion
 * bonus, one Infusion becomes the unremovable InfusionConsumed item and 100 bonus is spent. The
 * constructor builds and registers the new ItemDef, and the hooks later read it through the static
 * field. A RecalculateStats IL hook grants each consumed copy flat health plus an addition to a
 * second stat value. An OnCharacterDeath IL hook fixes every InfusionOrb's maxHpValue at 1, so
 * each orb carries a single point.
 */
using System;
using System.Reflection;
using BepInEx.Configuration;
using R2API;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using RoR2.Orbs;
using RainstormRefinery.Utils;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.UncommonTier
{
    public class ConsumableInfusion
    {
        public static bool enabled = true;

        private static ItemDef consumedInfusionDef;

        public ConsumableInfusion()
        {
            // When disabled, nothing is created or hooked, and consumedInfusionDef stays null.
            if (!enabled) return;

            ItemDef infusion = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Infusion);
            infusion.pickupToken += "_REFINERY";
            infusion.descriptionToken += "_REFINERY";

            // The consumed item can't be dropped, removed or stolen; it keeps Infusion's icon.
            consumedInfusionDef = ScriptableObject.CreateInstance<ItemDef>();
            consumedInfusionDef.name = "InfusionConsumed";
            consumedInfusionDef.nameToken = "ITEM_INFUSIONCONSUMED_NAME";
            consumedInfusionDef.pickupToken = "ITEM_INFUSIONCONSUMED_PICKUP";
            consumedInfusionDef.descriptionToken = "ITEM_INFUSIONCONSUMED_DESC";
            consumedInfusionDef.loreToken = "";
            consumedInfusionDef.deprecatedTier = ItemTier.NoTier;
            consumedInfusionDef.canRemove = false;
            consumedInfusionDef.pickupIconSprite = infusion.pickupIconSprite;
            consumedInfusionDef.tags = new ItemTag[] { ItemTag.CannotSteal, ItemTag.CannotDuplicate };
            ContentAddition.AddItemDef(consumedInfusionDef);

            IL.RoR2.CharacterBody.RecalculateStats += AddConsumedInfusionEffects;
            On.RoR2.Inventory.AddInfusionBonus += Inventory_AddInfusionBonus;
            IL.RoR2.GlobalEventManager.OnCharacterDeath += InfusionHealthGainStacking;
        }

        private void AddConsumedInfusionEffects(ILContext il)
        {
            ILCursor c = new(il);
            int knurlID = -1;
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("Knurl"))))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(AddConsumedInfusionEffects)} hook failed - Match 1");
                return;
            }
            // Records the local that holds the Knurl count; later loads of that local serve as
            // landmarks for both insertions.
            if (!c.TryGotoNext(x => x.MatchStloc(out knurlID)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(AddConsumedInfusionEffects)} hook failed - Match 2");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchLdloc(knurlID)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(AddConsumedInfusionEffects)} hook failed - Match 3");
                return;
            }
            // Inserted just before the first load of the Knurl count, the delegate takes the float
            // then on top of the stack and adds 100 per consumed copy, so two copies add 200.
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((health, self) =>
            {
                if (self.inventory)
                {
                    health += self.inventory.GetItemCountEffective(consumedInfusionDef) * 100;
                }
                return health;
            });

            // Steps past the Knurl load just used, so the search moves on to the next load of that
            // local.
            c.Index++;
            if (!c.TryGotoNext(x => x.MatchLdloc(knurlID)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(AddConsumedInfusionEffects)} hook failed - Match 4");
                return;
            }
            c.Index++;
            int regenMult = -1;
            // The first local load after the second Knurl load marks where the float on the stack
            // gains 1.5 per consumed copy, so two copies add 3.
            if (!c.TryGotoNext(x => x.MatchLdloc(out regenMult)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(AddConsumedInfusionEffects)} hook failed - Match 5");
                return;
            }
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((regen, self) =>
            {
                if (self.inventory)
                {
                    regen += self.inventory.GetItemCountEffective(consumedInfusionDef) * 1.5f;
                }
                return regen;
            });
        }

        private void Inventory_AddInfusionBonus(On.RoR2.Inventory.orig_AddInfusionBonus orig, Inventory self, uint value)
        {
            // The original adds the bonus first, so the threshold check sees the new total.
            orig(self, value);
            if (NetworkServer.active)
            {
                // Because maxToTransform is 1, only one Infusion converts per call, so a bonus of
                // 230 drops to 130 and waits for the next gain. The 100 is subtracted only after
                // the check and a successful transform, so the unsigned bonus cannot wrap below
                // zero.
                if (self.infusionBonus >= 100U && self.GetItemCountEffective(RoR2Content.Items.Infusion) > 0)
                {
                    Inventory.ItemTransformation itemTransformation = new Inventory.ItemTransformation
                    {
                        originalItemIndex = RoR2Content.Items.Infusion.itemIndex,
                        newItemIndex = consumedInfusionDef.itemIndex,
                        maxToTransform = 1,
                        transformationType = ItemTransformationTypeIndex.None,
                    };
                    if (itemTransformation.TryTransform(self, out Inventory.ItemTransformation.TryTransformResult _))
                    {
                        self.infusionBonus -= 100U;
                        // Flags the inventory dirty for networking, then runs the
                        // inventory-changed handling.
                        self.SetDirtyBit(4U);
                        self.HandleInventoryChanged();
                    }
                }
            }
        }

        private static void InfusionHealthGainStacking(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(x => x.MatchStfld<InfusionOrb>("maxHpValue")))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.{nameof(ConsumableInfusion)}: {nameof(InfusionHealthGainStacking)} hook failed");
                return;
            }
            // Discards the value computed for maxHpValue and stores 1 in its place, so 100 orbs
            // are needed to reach one Infusion's threshold.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1);
        }
    }
}
