/*
 * Halves the execute health threshold against champion bodies, both in damage handling and in the
 * threshold the health bar draws. The two IL hooks are registered only when
 * RainstormRefinery.RedAlertLoaded is false. Each inserts a delegate that takes the current
 * fraction and multiplies it by 0.5 when it is above zero and the body is a champion, so 0.2
 * becomes 0.1. If any pattern match fails, the hook logs an error and returns before emitting, and
 * that method is left as it was.
 */
using RoR2;
using RoR2.UI;
using MonoMod.Cil;
using UnityEngine;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items
{
    public class ExecuteReworks
    {
        public ExecuteReworks()
        {
            if (RainstormRefinery.RedAlertLoaded) return;

            IL.RoR2.HealthComponent.TakeDamageProcess += ExecuteThresholdNerf;
            IL.RoR2.UI.HealthBar.UpdateBarInfos += DrawExecuteThresholdNerf;
        }

        private static void ExecuteThresholdNerf(ILContext il)
        {
            int shouldExecuteVar;

            ILCursor cursor = new(il);

            // Filled by the Match 2 stloc with the local that receives the negative infinity start
            // value; the inserted code later reads and writes it.
            int executeThresholdVar = -1;

            //match for the initial execute threshold set
            if (!cursor.TryGotoNext(
                x => x.MatchLdcR4(float.NegativeInfinity)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 1");
                return;
            }

            if (!cursor.TryGotoNext(
                x => x.MatchStloc(out executeThresholdVar)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 2");
                return;
            }




            //match for whether the target is elite
            if (!cursor.TryGotoPrev(
                x => x.MatchLdnull()
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 3");
                return;
            }

            if (!cursor.TryGotoPrev(
                x => x.MatchLdcI4(0)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 4");
                return;
            }

            shouldExecuteVar = -1;
            if (!cursor.TryGotoPrev(
                x => x.MatchStloc(out shouldExecuteVar)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 5");
                return;
            }

            if (!cursor.TryGotoNext(
                x => x.MatchCallOrCallvirt<HealthComponent>("get_isInFrozenState")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 6");
                return;
            }

            // Anchoring on this ldloc after get_isInFrozenState makes the threshold load found
            // next the one that follows that check.
            if (!cursor.TryGotoNext(
                x => x.MatchLdloc(shouldExecuteVar)
                ))
                
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 7");
                return;
            }

            if (!cursor.TryGotoNext(
                MoveType.After,
                x => x.MatchLdloc(executeThresholdVar)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: ExecuteThresholdNerf hook failed - Match 8");
                return;
            }

            //match for whether the target is champion
            cursor.Emit(OpCodes.Ldarg_0);
            cursor.EmitDelegate<System.Func<float, HealthComponent, float>>((executeFraction, self) =>
            {
                // Zero or negative values, such as the untouched negative infinity start value,
                // pass through unchanged.
                if (executeFraction > 0)
                {
                    if (self.body.isChampion)
                    {
                        executeFraction *= 0.5f;
                    }
                }

                return executeFraction;
            });
            // Dup plus stloc writes the adjusted value back to the local while leaving a copy on
            // the stack, so the current use and any later reads both see the halved value.
            cursor.Emit(OpCodes.Dup);
            cursor.Emit(OpCodes.Stloc, executeThresholdVar);
        }

        private static void DrawExecuteThresholdNerf(ILContext il)
        {
            ILCursor cursor = new(il);

            if (!cursor.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>("get_executeEliteHealthFraction")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.ExecuteReworks: DrawExecuteThresholdNerf hook failed");
                return;
            }
            // Local slot 7 and the four-instruction skip are fixed positions relative to the
            // get_executeEliteHealthFraction call and must match HealthBar.UpdateBarInfos; the
            // delegate reads slot 7 as the threshold fraction and stores its result back there.
            cursor.Index += 4;

            cursor.Emit(OpCodes.Ldloc, 7);
            cursor.Emit(OpCodes.Ldarg, 0);
            cursor.EmitDelegate<System.Func<float, HealthBar, float>>((executeFraction, self) =>
            {
                if (executeFraction > 0)
                {
                    if (self.source.body.isChampion)
                    {
                        executeFraction *= 0.5f;
                    }
                }

                return executeFraction;
            });
            cursor.Emit(OpCodes.Stloc, 7);
        }
    }
}
