/*
 * Reworks Acrid's spit with a new cooldown, damage coefficient, keywords and a suffixed
 * description. An IL hook tags the spit's damage type with a reserved modded type. A shared
 * pre-damage handler then turns any hit carrying that tag into a crit when the target is poisoned
 * or blighted.
 */
using EntityStates;
using EntityStates.Croco;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace RainstormRefinery.Survivors.Acrid
{
    public class Neurotoxin
    {
        /// <summary>
        /// Reserved once, when the class is first used. The same value is written by the IL hook
        /// and read by the damage handler.
        /// </summary>
        public static R2API.DamageAPI.ModdedDamageType CritPoisonedTargets = R2API.DamageAPI.ReserveDamageType();

        public Neurotoxin()
        {
            // fixed neurotoxin skilldef
            SkillDef crocoSpit = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrocoSpit);
            crocoSpit.skillDescriptionToken += "_REFINERY";
            crocoSpit.keywordTokens = new string[]{"KEYWORD_POISON", "KEYWORD_AGILE"};
            crocoSpit.baseRechargeInterval = 3f;
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Croco/EntityStates.Croco.FireSpit.asset", "damageCoefficient", "3.2");
            IL.EntityStates.Croco.FireSpit.OnEnter += NeurotoxinDamageType;
            SharedHooks.Handle_PreTakeDamageProcess_Actions += NeurotoxinCrit;
        }

        private void NeurotoxinDamageType(ILContext il)
        {
            var c = new ILCursor(il);
            // The cursor lands before the first store to local 2, so the delegate rewrites the
            // damage type value that is about to be stored there.
            if (!c.TryGotoNext(
                    (x) => x.MatchStloc(2)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Acrid.Neurotoxin: NeurotoxinDamageType hook failed");
                return;
            }

            // The delegate takes the damage type off the stack, adds the tag, and pushes it back,
            // so the store that follows keeps working.
            c.EmitDelegate<System.Func<DamageTypeCombo, DamageTypeCombo>>((damageType) =>
            {
                DamageAPI.AddModdedDamageType(ref damageType, CritPoisonedTargets);
                return damageType;
            });
        }

        private void NeurotoxinCrit(HealthComponent self, ref DamageInfo damageInfo)
        {
            if (DamageAPI.HasModdedDamageType(damageInfo, CritPoisonedTargets))
            {
                // Only the target's buffs matter here: the attacker's crit chance is bypassed, and
                // a hit that is already critical stays critical.
                if (self.body.HasBuff(RoR2Content.Buffs.Poisoned) || self.body.HasBuff(RoR2Content.Buffs.Blight))
                {
                    damageInfo.crit = true;
                }
            }
        }
    }
}
