/*
 * Reworks the Bandit shiv secondary around its own superbleed variant: a new buff and a registered
 * DoT that ticks every 0.25 s and resets its timer on add. An IL hook replaces each fired shiv's
 * damage type with GenericSecondary tagged with a reserved modded type. A global hit handler
 * inflicts the new DoT when such a hit crits, and a stat hook slows any body carrying the buff.
 * Shiv count, delay, damage and cooldown are retuned too.
 */
using EntityStates;
using EntityStates.Bandit2.Weapon;
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
using RoR2.Skills;
using System;
using Object = UnityEngine.Object;
using R2API;
using Mono.Cecil.Cil;
using Path = System.IO.Path;
using R2API.Utils;
using MonoMod.Cil;
using static R2API.DamageAPI;

namespace RainstormRefinery.Survivors.Bandit
{
    public class ShivSecondary
    {
        /// <summary>
        /// Created in the constructor. The slowdown hook keys on it, and the DoT definition uses it
        /// as its associated buff.
        /// </summary>
        public static BuffDef altSuperbleedBuff;
        /// <summary>
        /// The index returned by DotAPI, which the hit handler uses to inflict this DoT.
        /// </summary>
        public static DotController.DotIndex altSuperbleedDot;

        public ShivSecondary()
        {
            SkillDef serratedShivsSkilldef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.Bandit2SerratedShivs);
            serratedShivsSkilldef.skillDescriptionToken += "_REFINERY";
            serratedShivsSkilldef.keywordTokens = new string[] { "KEYWORD_AGILE", "KEYWORD_SUPERBLEED_REFINERY", 
                "KEYWORD_SUPERBLEED_UNIQUE_ALT" };

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireShiv.asset", 
                "maxShivCount", "2");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireShiv.asset", 
                "baseDelayBetweenShivs", "0.15");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireShiv.asset", 
                "damageCoefficient", "1.6");
            serratedShivsSkilldef.baseRechargeInterval = 5f;

            altSuperbleedBuff = SneedUtils.CreateBuffDef("bdSuperBleedAlt <RainstormRefinery>", true, false, false, false, 
                new Color(0.9f, 0.36f, 0.19f), 
                GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdSuperBleed).iconSprite, false);
            altSuperbleedBuff.isDOT = true;

            // The definition reuses the SuperBleed damage color, so its ticks are colored like
            // SuperBleed damage.
            altSuperbleedDot = DotAPI.RegisterDotDef(new DotController.DotDef()
            {
                interval = 0.25f,
                damageCoefficient = 0.25f,
                damageColorIndex = DamageColorIndex.SuperBleed,
                associatedBuff = altSuperbleedBuff,
                resetTimerOnAdd = true
            });

            IL.EntityStates.Bandit2.Weapon.Bandit2FireShiv.FireShiv += ShivUniqueDamageType;
            SharedHooks.Handle_GlobalHitEvent_Actions += ShivSuperBleedApplication;
            
            R2API.RecalculateStatsAPI.GetStatCoefficients += ShivSuperBleedSlowdown;
        }

        private void ShivSuperBleedSlowdown(CharacterBody sender, R2API.RecalculateStatsAPI.StatHookEventArgs args)
        {
            // The slowdown applies only while the variant buff is present, and it is independent
            // of the original SuperBleed buff.
            if (sender.HasBuff(altSuperbleedBuff))
            {
                args.moveSpeedReductionMultAdd += 0.4f;
            }
        }

        /// <summary>
        /// Reserved once when the class loads. The IL hook adds it to shiv damage, and the hit
        /// handler checks for it.
        /// </summary>
        public static DamageAPI.ModdedDamageType AltSuperBleedOnCrit = DamageAPI.ReserveDamageType();

        private void ShivUniqueDamageType(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            // The ProjectileManager.instance getter is used as the anchor for locating the
            // damage-type value.
            if (!cursor.TryGotoNext(x => x.MatchCallOrCallvirt<RoR2.Projectile.ProjectileManager>("get_instance")))
            {
                Debug.LogError("RainstormRefinery.Survivors.Bandit.ShivSecondary: ShivUniqueDamageType hook failed");
                return;
            }
            // Steps back four instructions, so the delegate sits where it pops the damage-type
            // value and pushes a replacement, keeping the stack shape. This depends on FireShiv's
            // exact instruction layout.
            cursor.Index -= 4;
            cursor.EmitDelegate<Func<DamageTypeCombo, DamageTypeCombo>>((damageType) =>
            {
                // The incoming value is discarded rather than extended, so any flags the original
                // carried are dropped.
                damageType = DamageTypeCombo.GenericSecondary;
                DamageAPI.AddModdedDamageType(ref damageType, AltSuperBleedOnCrit);
                return damageType;
            });
        }

        private void ShivSuperBleedApplication(CharacterBody victim, CharacterBody attacker, DamageInfo damageInfo)
        {
            // Only critical hits that carry the tag added by the IL hook inflict the variant DoT.
            if (damageInfo.crit && DamageAPI.HasModdedDamageType(ref damageInfo.damageType, AltSuperBleedOnCrit))
            {
                // The last argument scales with proc coefficient: 15 at a coefficient of 1, 7.5 at
                // 0.5.
                DotController.InflictDot(victim.gameObject, damageInfo.attacker, damageInfo.inflictedHurtbox, damageInfo.procChainMask, altSuperbleedDot, 15 * damageInfo.procCoefficient);
            }
        }
    }
}
