/*
 * Retunes the lunar golem's body, skills and AI once at construction, and installs three global
 * hooks that redefine the shell buff. While any body has LunarShell, the stats hook gives it 50
 * armor and the SetStateOnHurt hook skips the original handler. The IL patch replaces the value
 * that TakeDamageProcess derives from that buff with zero. A new AI driver placed first makes the
 * golem use its secondary skill whenever it is ready.
 */
using System;
using BepInEx;
using RoR2;
using RoR2.CharacterAI;
using UnityEngine;
using UnityEngine.Networking;
using R2API;
using R2API.Utils;
using static RoR2.DotController;
using MonoMod.Cil;
using RoR2.Orbs;
using RainstormRefinery.Utils;
using System.Reflection;
using HG;
using static RainstormRefinery.Utils.SkillUtils;
using static RainstormRefinery.Utils.SneedUtils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using static MonoMod.Cil.ILPatternMatchingExt;

namespace RainstormRefinery.Monsters.Mobs.Lunar
{
    public class LunarGolem
    {
		public LunarGolem()
		{
			// Change Golem
			CharacterBody LunarGolemBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarGolemBody).GetComponent<CharacterBody>();

			// Different base damage and no regen
			LunarGolemBody.baseDamage = 16f;
			// Per-level damage is 20% of base: 16 × 0.2 = 3.2.
			LunarGolemBody.levelDamage = 3.2f;
			LunarGolemBody.baseRegen = 0f;
            LunarGolemBody.levelRegen = 0f;

            // Split beam does 2.4 damage coefficient
            SetAddressableEntityStateField("RoR2/Base/LunarGolem/EntityStates.LunarGolem.FireTwinShots.asset", "damageCoefficient", "2.4");

            // Golem's secondary skill variants are reversed
            LunarGolemBody.GetComponent<SkillLocator>().secondary.skillFamily.variants.Reverse();

			// New shield is Lunar Shell
			SetAddressableEntityStateField("RoR2/Base/LunarGolem/EntityStates.LunarGolem.Shell.asset", "buffDuration", "10");

			// These are static events, so each constructed instance adds another copy of all three
			// handlers. The handlers act on any body carrying LunarShell, not only on golems.
			RecalculateStatsAPI.GetStatCoefficients += GetStatCoefficients;
			IL.RoR2.HealthComponent.TakeDamageProcess += LunarShellVanillaRemoval;
			On.RoR2.SetStateOnHurt.OnTakeDamageServer += LunarShell_CCImmune;

			// AI skill driver for activating shields
			GameObject lunarGolemMaster = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarGolemMaster);

			// The driver fires the secondary when it is ready and the target is within 0–100
			// units, only while grounded, standing still and aiming at the current enemy. The 2
			// second override keeps it selected that long.
			AISkillDriver activateShields = lunarGolemMaster.AddComponent<AISkillDriver>();
			activateShields.customName = "ActivateShields";
			activateShields.skillSlot = SkillSlot.Secondary;
			activateShields.requireSkillReady = true;
			activateShields.minDistance = 0;
			activateShields.selectionRequiresOnGround = true;
			activateShields.maxDistance = 100;
			activateShields.driverUpdateTimerOverride = 2f;
			activateShields.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            activateShields.movementType = AISkillDriver.MovementType.Stop;
            activateShields.aimType = AISkillDriver.AimType.AtCurrentEnemy;
            // Move this driver first for priority
            ReorderSkillDrivers(lunarGolemMaster, activateShields, 0);

        }

        /// <summary>
        /// Returning without calling orig skips the original handler completely, so damage to a
        /// shelled body never reaches the hurt-state logic.
        /// </summary>
        private void LunarShell_CCImmune(On.RoR2.SetStateOnHurt.orig_OnTakeDamageServer orig, SetStateOnHurt self, DamageReport damageReport) {
            if (damageReport.victim.body.HasBuff(RoR2Content.Buffs.LunarShell))
            {
                return;
            }
            else orig(self, damageReport);
        }
        private void GetStatCoefficients(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
            bool hasLunarShell = sender.HasBuff(RoR2Content.Buffs.LunarShell);
            if (hasLunarShell)
            {
                // This is a flat addition on top of other armor. It is applied on each stat
                // recalculation, so it lasts exactly as long as the buff.
                args.armorAdd += 50;
            }
        }

        private void LunarShellVanillaRemoval(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // If the buff load is not found, an error is logged and the method body is left
            // unpatched.
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("LunarShell"))))
            {
                Debug.LogError("RainstormRefinery.Monsters.Mobs.Lunar.LunarGolem: LunarShellVanillaRemoval hook failed");
                return;
            }

            // Remove load buff field, replace with dummy so that the loop continues
            c.Index += 2;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);
        }
    }
}
