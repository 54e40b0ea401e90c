/*
 * Retunes Suppress in both forms. It swaps the keyword and description tokens, shortens the charge
 * and fire durations of both crushes, and raises the corruption the health crush adds to 50. It
 * also tags the self-damage dealt in CrushBase.OnEnter with the mod's health-cost damage type. The
 * recharge and stock changes apply only if enableCooldown is true when the constructor runs.
 */
using EntityStates;
using EntityStates.VoidSurvivor.Weapon;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Survivors.VoidFiend;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System;
using UnityEngine;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class Suppress
    {
        /// <summary>
        /// Checked once, after the durations, corruption and hook are set up, so setting it to
        /// false skips only the recharge and stock changes.
        /// </summary>
        public static bool enableCooldown = true;

        public Suppress()
        {
            VoidSurvivorSkillDef crushCorruption = GetAssetPaths.Load<VoidSurvivorSkillDef>(AssetLibrary.VoidSurvivorSkillDef.CrushCorruption);
            crushCorruption.keywordTokens = new string[] { "VOIDSURVIVOR_SPECIAL_UPRADE_TOOLTIP_REFINERY" };

            SkillDef crushHealth = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrushHealth);
            crushHealth.skillDescriptionToken = "VOIDSURVIVOR_SPECIAL_UPRADE_DESCRIPTION_REFINERY";

            //the double crush in corruption should be removed
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.ChargeCrushCorruption.asset", "baseDuration", "0.5");
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.CrushCorruption.asset", "baseDuration", "0.3");
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.ChargeCrushHealth.asset", "baseDuration", "0.5");
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.CrushHealth.asset", "baseDuration", "0.3");

            //increase corruption
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.Weapon.CrushHealth.asset", "corruptionChange", "50");
            IL.EntityStates.VoidSurvivor.Weapon.CrushBase.OnEnter += CrushHealthSacrifice;

            if (!enableCooldown) return;
            //core gives 50 armor, utility gets a half dash from its 100 speed, so special should get a half silence from its 50% damage
            crushCorruption.baseRechargeInterval = 3f;
            crushHealth.baseRechargeInterval = 10f;
            // One stock, recharged one at a time on a 10 second interval, so the health crush
            // cannot be used twice in a row.
            crushHealth.rechargeStock = 1;
            crushHealth.baseMaxStock = 1;
        }

        private static void CrushHealthSacrifice(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The cursor stops just before TakeDamage, with its DamageInfo argument on top of the
            // stack. The delegate adds the damage type and returns the same object, so the call
            // otherwise proceeds as before.
            if (!c.TryGotoNext(
                    x => x.MatchCallOrCallvirt<HealthComponent>("TakeDamage")))
            {
                Debug.LogError("RainstormRefinery.Survivors.Viend.Suppress: CrushHealthSacrifice hook failed");
                return;
            }

            //sacrifice_damage decreases survivalists effigy healing, so it should count as it has the same damage type as viend leeching will listen to.
            c.EmitDelegate<Func<DamageInfo, DamageInfo>>((damageInfo) =>
            {
                DamageAPI.AddModdedDamageType(damageInfo, HealthCostMechanic.SkillHealthCost);
                return damageInfo;
            });
        }
    }
}
