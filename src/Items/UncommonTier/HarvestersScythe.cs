/*
 * Adjusts the HealOnCrit item. Its description token always gets a suffix, and a further suffix is
 * added only when enabled is true. In that case GlobalEventManager.OnCrit is also rewritten so
 * crit healing scales with hit damage and the body's crit multiplier.
 */
using System;
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class HarvestersScythe
    {
        private const float healPercentStack = 0.02f;
        public static bool enabled = true;
        public HarvestersScythe()
        {
            ItemDef harvestersScythe = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HealOnCrit);
            harvestersScythe.descriptionToken += "_REFINERY";
            // enabled is read only here in the constructor, so it has to be set before this object
            // is built.
            if (!enabled)
            {
                return;
            }
            harvestersScythe.descriptionToken += "2";
            IL.RoR2.GlobalEventManager.OnCrit += HarvestersScytheTweaks;
        }

        private static void HarvestersScytheTweaks(ILContext il)
        {
            var c = new ILCursor(il);

            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("HealOnCrit"))))
            {
                Debug.LogError($"{typeof(HarvestersScythe)}: HarvestersScytheTweaks hook failed - Match 1");
            }
            else if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(4f)))
            {
                Debug.LogError($"{typeof(HarvestersScythe)}: HarvestersScytheTweaks hook failed - Match 2");
            }
            else
            {
                // The +2, +1 and +3 offsets step over fixed instructions after the 4f constant, so
                // each delegate consumes one specific stack value; any change to the original
                // instruction order shifts what they receive.
                c.Index += 2;
                c.Emit(OpCodes.Ldarg, 2);
                c.EmitDelegate<Func<float, DamageInfo, float>>((itemCount, damageInfo) =>
                {
                    // Three stacks on a 100-damage hit give 0.02 × 3 = 0.06, and 100 × 0.06 = 6.
                    float healPercent = healPercentStack * itemCount;
                    return damageInfo.damage * healPercent;
                });

                c.Index += 1;
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldarg, 1);
                c.EmitDelegate<Func<CharacterBody, float>>((body) =>
                {
                    return body.critMultiplier;
                });

                c.Index += 3;

                // A positive coefficient is raised to 1, and zero or negative passes through
                // unchanged.
                c.EmitDelegate<Func<float, float>>((procCoefficient) => 
                {
                    if (procCoefficient > 0f)
                    {
                        return 1f;
                    }
                    return procCoefficient;
                });
            }
        }
    }
}
