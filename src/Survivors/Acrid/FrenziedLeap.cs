/*
 * Reworks Acrid's chainable leap. The skill gets an 8-second cooldown, is not a combat skill, and
 * uses a suffixed description, and its state's blast damage and per-hit refund are set. An IL hook
 * on the impact method then makes the computed cooldown reduction also recharge the primary,
 * secondary and special skills.
 */
using EntityStates.Croco;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Acrid
{
    public class FrenziedLeap
    {
        public FrenziedLeap()
        {
            // fixed broken frenzied leap skilldef
            SkillDef crocoChainableLeap = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrocoChainableLeap);
            crocoChainableLeap.baseRechargeInterval = 8f;
            crocoChainableLeap.isCombatSkill = false;
            crocoChainableLeap.skillDescriptionToken += "_REFINERY";
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Croco/EntityStates.Croco.ChainableLeap.asset", "blastDamageCoefficient", "7");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Croco/EntityStates.Croco.ChainableLeap.asset", "refundPerHit", "1");

            IL.EntityStates.Croco.ChainableLeap.DoImpactAuthority += FrenziedLeapSkillRecharge;
        }

        private static void FrenziedLeapSkillRecharge(ILContext il)
        {
            var c = new ILCursor(il);
            // Stops right after the first multiply in DoImpactAuthority. The float product left on
            // the stack is used as the cooldown reduction.
            if (!c.TryGotoNext(MoveType.After,
                    (x) => x.MatchMul()
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Acrid.FrenziedLeap: FrenziedLeapSkillRecharge hook failed");
                return;
            }

            // Pushes the state instance, so the delegate receives both the product and the leap
            // state.
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<System.Func<float, BaseLeap, float>>((cooldownReduction, self) =>
            {
                self.skillLocator.primary.RunRecharge(cooldownReduction);
                self.skillLocator.secondary.RunRecharge(cooldownReduction);
                self.skillLocator.special.RunRecharge(cooldownReduction);
                // Returns the value unchanged, so the original code after the multiply still
                // consumes it as before.
                return cooldownReduction;
            });
        }
    }
}
