/*
 * Makes REX's seed barrage cost 10% health and marks that self-damage with the skill health cost
 * type. An IL hook finds the TakeDamage call in AimMortar2.OnProjectileFiredLocal and inserts a
 * delegate just before it. The delegate edits the DamageInfo on the stack before the damage is
 * applied.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using HarmonyLib;
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.GetAssetPaths;
using R2API;
using RoR2;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Rex
{
    public class SeedBarrage
    {
        public SeedBarrage()
        {
            SkillDef seedBarrageSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.TreebotBodyAimMortar2);
            seedBarrageSkill.skillDescriptionToken += "_REFINERY";

            SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.Weapon.AimMortar2.asset", "healthCostFraction", "0.1");

            #region IL
            IL.EntityStates.Treebot.Weapon.AimMortar2.OnProjectileFiredLocal += SecondaryHealthSacrifice;
            #endregion
        }

        private static void SecondaryHealthSacrifice(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<HealthComponent>(nameof(HealthComponent.TakeDamage))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HealthCosts: SecondaryHealthSacrifice hook failed");
                return;
            }

            // The delegate takes the DamageInfo TakeDamage was about to receive and returns the
            // same object, so the call's arguments stay in place. The damage type is passed by ref
            // so the tag is written back into that DamageInfo.
            c.EmitDelegate<System.Func<DamageInfo, DamageInfo>>(damageInfo =>
            {
                DamageAPI.AddModdedDamageType(ref damageInfo.damageType, HealthCostMechanic.SkillHealthCost);

                return damageInfo;
            });
        }
    }
}
