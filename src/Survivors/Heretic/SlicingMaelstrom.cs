/*
 * Retunes the lunar secondary by editing shared prefabs and assets in place, so each projectile
 * spawned later inherits the changes. The projectile's and ghost's direct children are enlarged by
 * 1.4, and the damage zone proc coefficient is set to 0.5. A component is attached that grows each
 * fired projectile with extra stacks of the replacement item. The root and nano bug buff flags are
 * changed. An IL hook in GlobalEventManager.ProcessHitEnemy fixes a value after the root buff load
 * at 1.
 */
using EntityStates;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RainstormRefinery.Survivors.Commando;
using R2API;
using R2API.Utils;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Orbs;
using RoR2.Projectile;
using System.Linq;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using static RainstormRefinery.Utils.GetAssetPaths;
using rail = RainstormRefinery.RainstormRefinery;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.Heretic
{
    public class SlicingMaelstrom
    {
        public SlicingMaelstrom()
        {
            // galactic sword (and scaler) - the lunar secondary!

            GameObject lunarSecondaryProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarSecondaryProjectile);
            // Iterating a Transform visits only its direct children. So each child is scaled 1.4x,
            // while the root is left for the scaler component to change per shot.
            foreach (Transform child in lunarSecondaryProjectile.transform) child.localScale *= 1.4f;
            lunarSecondaryProjectile.GetComponent<RoR2.Projectile.ProjectileDotZone>().overlapProcCoefficient = 0.5f;




            // This holds the secondary replacement item, which drives the size
            // scaling.
            ItemDef lunarSecondaryItem = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarSecondaryReplacement);
            lunarSecondaryItem.descriptionToken = "ITEM_LUNARSECONDARYREPLACEMENT_DESC_REFINERY";
            // Added to the prefab, so every projectile spawned from it runs this component's
            // Start.
            LunarSecondaryScaleProjectileSizeWithItem newScaler = lunarSecondaryProjectile.AddComponent<LunarSecondaryScaleProjectileSizeWithItem>();
            newScaler.scalingItemDef = lunarSecondaryItem;
            newScaler.scalePerStack = 0.7f;




            // lunar sword aura/orb
            GameObject lunarSecondaryAura = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarSecondaryGhost);
            // The same 1.4x is applied to the ghost's direct children, except the one named
            // Intersection.
            foreach (Transform child in lunarSecondaryAura.transform) if (child.name != "Intersection") child.localScale *= 1.4f;

            // bdLunarSecondaryRoot loses all its flags, and bdNanoBug's flags become exactly
            // ExcludeFromNoxiousThorns.
            GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdLunarSecondaryRoot).flags = BuffDef.Flags.None;
            GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdNanoBug).flags = BuffDef.Flags.ExcludeFromNoxiousThorns;


            LunarSecondaryReplacementSkill lunarSec = Addressables.LoadAssetAsync<LunarSecondaryReplacementSkill>("RoR2/Base/LunarSkillReplacements/LunarSecondaryReplacement.asset").WaitForCompletion();
            lunarSec.keywordTokens = new string[]
            {
                "HERETIC_SECONDARY_LUNAR_UPGRADE_DESCRIPTION"
            };


            IL.RoR2.GlobalEventManager.ProcessHitEnemy += RemoveStackingRootDuration;
        }

        private float LunarSecondaryReplacementSkill_GetRechargeInterval(On.RoR2.Skills.LunarSecondaryReplacementSkill.orig_GetRechargeInterval orig, RoR2.Skills.LunarSecondaryReplacementSkill self, GenericSkill skillSlot)
        {
            float rechargeInterval = self.baseRechargeInterval;
            if (skillSlot && skillSlot.characterBody && skillSlot.characterBody.inventory)
            {
                int itemCount = System.Math.Max(1, skillSlot.characterBody.inventory.GetItemCountEffective(RoR2Content.Items.LunarSecondaryReplacement)) - 1;
                rechargeInterval += rechargeInterval * itemCount * 0.5f; // time to recover = old cooldown * n
            }
            return rechargeInterval;
        }

        private void RemoveStackingRootDuration(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // MoveType.After leaves the cursor just past the load of
            // RoR2Content.Buffs.LunarSecondaryRoot.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("LunarSecondaryRoot"))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Heretic.SlicingMaelstrom: RemoveStackingRootDuration hook failed");
            }
            else
            {
                // Steps over two more instructions, pops the value on top of the stack, and pushes
                // 1 in its place. That argument is then always 1, whatever count was computed
                // before.
                c.Index += 2;
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_I4, 1); // stack count = 1
            }
        }






        // lunar secondary scaling with the stacks of an item
        public class LunarSecondaryScaleProjectileSizeWithItem : MonoBehaviour
        {
            // item to get the proj scale from
            public ItemDef scalingItemDef;

            // scale that's added each stack of the def
            public float scalePerStack;

            // owner inventory - auto retrieved w/ a fallback system for networkless
            public Inventory ownerInventory;

            // determined total scale, interpolated
            public float determinedScale;

            /// <summary>
            /// Without a preset ownerInventory, reads the inventory from the CharacterBody of the
            /// ProjectileController's owner. Any exception there, such as a missing owner, returns
            /// without scaling.
            /// </summary>
            public void Start()
            {

                if (ownerInventory == null)
                {
                    // when networking, just retrieve the inventory from the server
                    try
                    {
                        GameObject projOwner = gameObject.GetComponent<ProjectileController>().Networkowner;

                        ownerInventory = projOwner.GetComponent<CharacterBody>().inventory;
                    }
                    catch// if for some reason it fails (networkless)
                    {
                        return;
                    }



                }




                if (ownerInventory != null) // should never fail
                {
                    // set the adjustments
                    int overchargeCount = ownerInventory.GetItemCountEffective(scalingItemDef);

                    // The first stack gives no growth: 0 or 1 items give 1, 2 items give 1.7, and
                    // 3 items give 2.4.
                    determinedScale = 1 + (scalePerStack * ((overchargeCount > 1) ? overchargeCount - 1 : 0)); // x1: sets to 1. x2: sets to 1.7


                    // Multiplies the projectile root's scale, on top of the 1.4x the constructor
                    // put on its children.
                    gameObject.transform.localScale *= determinedScale;

                    if (gameObject.TryGetComponent<RoR2.Projectile.ProjectileExplosion>(out RoR2.Projectile.ProjectileExplosion explode))
                    {
                        // When a ProjectileExplosion is present, its blast radius grows by the
                        // same factor.
                        explode.blastRadius *= determinedScale;
                    }

                    // inherit scaley
                    gameObject.GetComponent<RoR2.Projectile.ProjectileController>().ghost.inheritScaleFromProjectile = true;
                }



            }
        }
    }
}
