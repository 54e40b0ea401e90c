/*
 * When enabled, suffixes the Seed description and rewrites the Seed branch of
 * GlobalEventManager.ProcessHitEnemy. The item count and proc coefficient are merged into one
 * value, and 1 is fed back in place of the coefficient.
 */
using System;
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class LeechingSeed
    {
        public static bool enabled = true;
        public LeechingSeed()
        {
            if (!enabled)
            {
                return;
            }
            ItemDef seed = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Seed);
            seed.descriptionToken += "_REFINERY";
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += LeechingSeedBuff;
        }

        private static void LeechingSeedBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("Seed"))))
            {
                Debug.LogError("RainstormRefinery.Items.Uncommon.LeechingSeed: LeechingSeedBuff hook failed - Match 1");
            }
            else if (!c.TryGotoNext(MoveType.After, x => x.MatchLdfld<DamageInfo>("procCoefficient")))
            {
                Debug.LogError("RainstormRefinery.Items.Uncommon.LeechingSeed: LeechingSeedBuff hook failed - Match 2");
            }
            else
            {
                // The item count and the loaded procCoefficient are both on the stack here and are
                // replaced by one value. Two stacks at coefficient 0.5 give 2 × 0.5 + 2 = 3, and
                // coefficient 0 gives 0.
                c.EmitDelegate<Func<float, float, float>>((itemCount, procCoefficient) =>
                {
                    float newItemCount = itemCount * procCoefficient;
                    if (procCoefficient > 0f) // round up to 1 proc coefficient - 60% damage / 80% damage
                    {
                        newItemCount += itemCount; // heal for heavily reduced amounts
                    }
                    return newItemCount;
                });
                // Replaces the coefficient the delegate consumed with 1, so the following code
                // sees a coefficient of 1 and the stack keeps its original shape.
                c.Emit(OpCodes.Ldc_R4, 1f);
            }
        }
    }
}
