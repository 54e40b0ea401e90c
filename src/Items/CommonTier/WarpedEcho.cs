/*
 * Changes DelayedDamage through two IL hooks. One makes its refresh cooldown shrink per stack. The
 * other replaces a 0.9f constant with 0.8f in TakeDamageProcess and disables shield regen after
 * the buff check. An On hook stops the delayed second-half hit from resetting the out-of-danger
 * timer. Only the description token gets the _REFINERY suffix.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using RainstormRefinery.Survivors;
using R2API;

namespace RainstormRefinery.Items.CommonTier
{
    public class WarpedEcho
    {
        /// <summary>
        /// The cooldown is 12 × 0.95^stack: 11.4 s at one stack and about 10.83 s at two.
        /// </summary>
        public static float warpedEchoBaseCooldown = 12f;
        public static float warpedEchoCooldownReduction = 0.95f;

        public WarpedEcho()
        {
            ItemDef delayedDamage = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.DelayedDamage);
            delayedDamage.descriptionToken += "_REFINERY";

            IL.RoR2.CharacterBody.UpdateDelayedDamage += WarpedEchoCooldownReduction;
            IL.RoR2.HealthComponent.TakeDamageProcess += WarpedEchoDamageReduction;
            On.RoR2.CharacterBody.OnTakeDamageServer += CharacterBody_OnTakeDamageServer;
        }

        private void CharacterBody_OnTakeDamageServer(On.RoR2.CharacterBody.orig_OnTakeDamageServer orig, CharacterBody self, DamageReport damageReport)
        {
            // The stopwatch is read before orig runs so it can be restored when the hit is the
            // first hit of a delayed second half. That hit therefore cannot reset the
            // out-of-danger timer.
            var preCombatStopwatch = self.outOfDangerStopwatch;

            orig(self, damageReport);

            if (damageReport.damageInfo.firstHitOfDelayedDamageSecondHalf)
            {
                self.outOfDangerStopwatch = preCombatStopwatch;
            }
        }

        private static void WarpedEchoCooldownReduction(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool success = c.TryGotoNext(MoveType.After,
                x => x.MatchLdfld<CharacterBody>("delayedDamageRefreshTime"));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.WarpedEcho: WarpedEchoCooldownReduction hook failed - Match 1");
            }
            else
            {
                // The field value is dropped, and local slot 2, read as the stack count, feeds the
                // delegate. The delegate's stack-scaled cooldown is used in place of the field
                // value.
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldloc, 2);
                c.EmitDelegate<System.Func<int, float>>((stack) =>
                {
                    float warpedEchoCooldown = warpedEchoBaseCooldown * Mathf.Pow(warpedEchoCooldownReduction, stack);
                    return warpedEchoCooldown;
                });

                // Walking back to the earlier ldarg.1 and inserting before it clamps the float
                // already on the stack there to at most the stack-scaled cooldown. An existing
                // timer can therefore only shrink.
                success = c.TryGotoPrev(
                    x => x.MatchLdarg(1));
                if (!success)
                {
                    Debug.LogError("RainstormRefinery.Items.CommonTier.WarpedEcho: WarpedEchoCooldownReduction hook failed - Match 2");
                }
                else
                {
                    c.Emit(OpCodes.Ldloc, 2);
                    c.EmitDelegate<System.Func<float, int, float>>((currentTimer, stack) =>
                    {
                        float warpedEchoCooldown = warpedEchoBaseCooldown * Mathf.Pow(warpedEchoCooldownReduction, stack);
                        if (warpedEchoCooldown < currentTimer) return warpedEchoCooldown;
                        else return currentTimer;
                    });
                }
            }
        }

        private void WarpedEchoDamageReduction(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool success = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC2Content.Items).GetField("DelayedDamage")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.WarpedEcho: PreventWarpedEchoOneShot hook failed - Match 1");
                return;
            }

            // The 0.9f after the DelayedDamage load is replaced with 0.8f. Each later step returns
            // early if its own match fails.
            success = c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcR4(0.9f));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.WarpedEcho: PreventWarpedEchoOneShot hook failed - Match 2");
                return;
            }
            
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.8f);

            success = c.TryGotoNext(MoveType.After,
                    x => x.MatchLdsfld(typeof(DLC2Content.Buffs).GetField("DelayedDamageBuff")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.WarpedEcho: WarpedEchoShieldInteraction hook failed - Match 2");
                return;
            }

            // One instruction past the buff load, the HealthComponent instance is pushed and
            // consumed by the delegate, so the stack is left as it was. Each pass through this
            // point adds a 3 s shieldRegenDisabled buff.
            c.Index += 1;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<System.Action<HealthComponent>>((self) =>
            {
                self.body.AddTimedBuff(HealthCostMechanic.shieldRegenDisabled, 3f);
            });
        }
    }
}
