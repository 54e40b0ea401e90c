/*
 * When the rework is loaded, replaces Heretic's regeneration with a steady health drain. The
 * constructor zeroes the body's base and per-level regen. It also inserts a delegate into
 * HealthComponent.ServerFixedUpdate that rewrites the value stored into regenAccumulator on each
 * tick. HereticBodyIndex is filled on the first tick that runs the delegate and is shared with
 * HereticRefined.
 */
using System;
using System.Linq;
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using UnityEngine.Networking;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.Heretic
{
    public class HereticRegen
    {
        /// <summary>
        /// Null until the hook delegate looks it up through BodyCatalog; after that it keeps the
        /// found index.
        /// </summary>
        public static BodyIndex? HereticBodyIndex;


        public HereticRegen() // modifies health regen
        {
            if (!RainstormRefinery.HereticReworkLoaded) return;

            IL.RoR2.HealthComponent.ServerFixedUpdate += HereticReworkedRegen;

            GameObject HereticBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticBody);
            CharacterBody hereticBody = HereticBody.GetComponent<CharacterBody>();
            hereticBody.baseRegen = 0f;
            hereticBody.levelRegen = 0f;
        }

        private void HereticReworkedRegen(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Stops before the first store to regenAccumulator, so the value about to be stored is
            // on top of the stack.
            if (!c.TryGotoNext(x => x.MatchStfld<HealthComponent>("regenAccumulator")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Heretic.HereticRegen: HereticReworkedRegen hook failed - Match 1");
            }
            else
            {
                // Pushes self and ServerFixedUpdate's first argument, used as deltaTime. The
                // delegate therefore receives (value, self, deltaTime), and its return is what
                // gets stored.
                c.Emit(OpCodes.Ldarg, 0);
                c.Emit(OpCodes.Ldarg, 1);
                c.EmitDelegate<Func<float, HealthComponent, float, float>>((regen, self, deltaTime) => {
                    if (HereticBodyIndex == null) HereticBodyIndex = BodyCatalog.FindBodyIndex("HereticBody");



                    if (RainstormRefinery.HereticReworkLoaded && self.body.bodyIndex == HereticBodyIndex)
                    {
                        if (self.body.inventory)
                        {

                            Inventory inventory = self.body.inventory;

                            // Bodies with the lunar affix buff or ShieldOnly keep the value
                            // unchanged.
                            if (self.body.HasBuff(RoR2Content.Buffs.AffixLunar) || inventory.GetItemCountEffective(RoR2Content.Items.ShieldOnly) > 0) return regen;


                            bool ofHereticUlt = inventory.GetItemCountEffective(ItemCatalog.FindItemIndex("TorrovioHereticStatBonusItem")) > 0;


                            if (ofHereticUlt)
                            {
                                // The ult bonus per second is 6 plus 1.2 per level above 1; level
                                // 6 gives 12. It is multiplied by deltaTime, then divided by
                                // cursePenalty.
                                float noCursePenaltyRegen = deltaTime * (6f + 1.2f * (self.body.level - 1f));
                                noCursePenaltyRegen /= self.body.cursePenalty;
                                regen += noCursePenaltyRegen;
                            }



                            // HiddenInvincibility keeps the ult bonus already added but skips the
                            // drain.
                            if (self.body.HasBuff(RoR2Content.Buffs.HiddenInvincibility)) return regen;


                            // loss per second only affects non-shield regeneration
                            float stacks = 0;
                            if (inventory.GetItemCountEffective(RoR2Content.Items.LunarPrimaryReplacement) > 0) stacks += 1f;
                            if (inventory.GetItemCountEffective(RoR2Content.Items.LunarSecondaryReplacement) > 0) stacks += 1f;
                            if (inventory.GetItemCountEffective(RoR2Content.Items.LunarUtilityReplacement) > 0) stacks += 1f;
                            if (inventory.GetItemCountEffective(RoR2Content.Items.LunarSpecialReplacement) > 0) stacks += 1f;

                            // Drain per second: level 1 gives 1, and level 11 gives 1 + 3^1.75,
                            // about 7.84.
                            float losPerSec = 1f + Mathf.Pow((self.body.level - 1f) * 0.3f, 1.75f);

                            // Below 75% health the drain eases off, with t = -1.667 × (fraction -
                            // 0.9). At 0.6 health, t = 0.5 and the drain is 0.625 of full. At 0.3
                            // or less, Lerp clamps t to 1, so the drain bottoms out at 0.25.
                            if (self.healthFraction < 0.75f) losPerSec = Mathf.Max(losPerSec * 0.25f, Mathf.Lerp(losPerSec, losPerSec * 0.25f, (-1.6666666f) * (self.healthFraction - 0.9f)));


                            if (ofHereticUlt)
                            {
                                losPerSec *= 8f;
                            }
                            else
                            {
                                // Each of the four lunar replacement items held adds a third: all
                                // four give about 2.33x. The ult instead uses a flat 8x.
                                losPerSec *= 1f + (stacks / 3f);
                            }




                            // Divided by cursePenalty, the same way as the ult bonus above.
                            losPerSec /= self.body.cursePenalty;

                            regen -= losPerSec * deltaTime;
                        }
                    }
                    return regen;
                });
            }
        }
    }
}
