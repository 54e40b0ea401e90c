/*
 * Replaces the Heretic monster master's AI with a fixed list of skill drivers. The master prefab
 * is loaded, every AISkillDriver on it is removed, and eight new drivers are added one after
 * another. RoR2's BaseAI checks its drivers in component order and uses the first one whose
 * conditions hold. That makes the order of the AddComponent calls the priority order: a low-health
 * escape first, then the skills by range, then plain movement, with Chase last as the fallback.
 */
using RoR2;
using RoR2.CharacterAI;
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Heretic
{
    public class HereticAI
    {
        public HereticAI() 
        {
            // The loaded prefab asset is edited directly, so Heretic masters spawned afterwards
            // carry these drivers.
            var hereticMaster = GetAssetPaths.Load<UnityEngine.GameObject>(GameObject.HereticMonsterMaster);
            foreach (var ai in hereticMaster.GetComponents<AISkillDriver>())
            {
                // DestroyImmediate removes each driver at once rather than at the end of the
                // frame. The stock drivers are therefore gone before the new ones are added, and
                // the two sets are never evaluated together.
                UnityEngine.Object.DestroyImmediate(ai);
            }

            // Top priority is a flee. It applies when the utility is ready and the Heretic is at
            // or below 30% of its own health. The 3-second override holds this driver that long,
            // noRepeat stops it being chosen twice in a row, and the target is re-picked
            // afterwards.
            var ShadowfadeFlee = hereticMaster.AddComponent<AISkillDriver>();
            ShadowfadeFlee.customName = "ShadowfadeFlee";
            ShadowfadeFlee.skillSlot = RoR2.SkillSlot.Utility;
            ShadowfadeFlee.requireSkillReady = true;
            ShadowfadeFlee.maxUserHealthFraction = 0.3f;
            ShadowfadeFlee.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            ShadowfadeFlee.movementType = AISkillDriver.MovementType.FleeMoveTarget;
            ShadowfadeFlee.aimType = AISkillDriver.AimType.MoveDirection;
            ShadowfadeFlee.driverUpdateTimerOverride = 3f;
            ShadowfadeFlee.noRepeat = true;
            ShadowfadeFlee.resetCurrentEnemyOnNextDriverSelection = true;

            // The secondary is held while chasing an enemy within 30 m that is in line of sight.
            // It fires only once aim is confirmed, and the 0.5-second timer lets the AI
            // re-evaluate quickly.
            var Whirlwind = hereticMaster.AddComponent<AISkillDriver>();
            Whirlwind.customName = "FireLunarWhirlwind";
            Whirlwind.skillSlot = RoR2.SkillSlot.Secondary;
            Whirlwind.requireSkillReady = true;
            Whirlwind.maxDistance = 30f;
            Whirlwind.selectionRequiresTargetLoS = true;
            Whirlwind.activationRequiresAimConfirmation = true;
            Whirlwind.buttonPressType = AISkillDriver.ButtonPressType.Hold;
            Whirlwind.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            Whirlwind.movementType = AISkillDriver.MovementType.ChaseMoveTarget;
            Whirlwind.aimType = AISkillDriver.AimType.AtMoveTarget;
            Whirlwind.driverUpdateTimerOverride = 0.5f;

            var Needles = hereticMaster.AddComponent<AISkillDriver>();
            Needles.customName = "FireLunarNeedles";
            Needles.skillSlot = RoR2.SkillSlot.Primary;
            Needles.requireSkillReady = true;
            // Needles cover 10–50 m. A target at 20 m with the secondary on cooldown falls through
            // to this driver, while a target closer than 10 m skips it.
            Needles.minDistance = 10f;
            Needles.maxDistance = 50f;
            Needles.selectionRequiresTargetLoS = true;
            Needles.buttonPressType = AISkillDriver.ButtonPressType.Hold;
            Needles.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            Needles.movementType = AISkillDriver.MovementType.StrafeMovetarget;
            Needles.aimType = AISkillDriver.AimType.AtMoveTarget;

            var Ruin = hereticMaster.AddComponent<AISkillDriver>();
            Ruin.customName = "ActivateRuin";
            Ruin.skillSlot = RoR2.SkillSlot.Special;
            Ruin.requireSkillReady = true;
            Ruin.maxDistance = 75f;
            Ruin.selectionRequiresTargetLoS = true;
            // Ruin is chosen only while the target is within 75 m and between 10% and 60% health.
            // The Heretic stops moving to cast it.
            Ruin.maxTargetHealthFraction = 0.6f;
            Ruin.minTargetHealthFraction = 0.1f;
            Ruin.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            Ruin.movementType = AISkillDriver.MovementType.Stop;
            Ruin.aimType = AISkillDriver.AimType.AtMoveTarget;
            Ruin.resetCurrentEnemyOnNextDriverSelection = true;

            // This driver uses the utility offensively, sprint-strafing within 30 m for 3 seconds,
            // when the low-health flee did not apply.
            var ShadowfadeStrafe = hereticMaster.AddComponent<AISkillDriver>();
            ShadowfadeStrafe.customName = "ShadowfadeStrafe";
            ShadowfadeStrafe.skillSlot = RoR2.SkillSlot.Utility;
            ShadowfadeStrafe.requireSkillReady = true;
            ShadowfadeStrafe.maxDistance = 30f;
            ShadowfadeStrafe.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            ShadowfadeStrafe.movementType = AISkillDriver.MovementType.StrafeMovetarget;
            ShadowfadeStrafe.aimType = AISkillDriver.AimType.AtMoveTarget;
            ShadowfadeStrafe.driverUpdateTimerOverride = 3f;
            ShadowfadeStrafe.shouldSprint = true;

            // The movement drivers below use no skill. Within 15 m the Heretic backs off for 1
            // second, and within 40 m it strafes.
            var FleeMelee = hereticMaster.AddComponent<AISkillDriver>();
            FleeMelee.customName = "FleeMelee";
            FleeMelee.skillSlot = RoR2.SkillSlot.None;
            FleeMelee.maxDistance = 15f;
            FleeMelee.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            FleeMelee.movementType = AISkillDriver.MovementType.FleeMoveTarget;
            FleeMelee.aimType = AISkillDriver.AimType.AtMoveTarget;
            FleeMelee.driverUpdateTimerOverride = 1f;
            FleeMelee.resetCurrentEnemyOnNextDriverSelection = true;

            var Strafe = hereticMaster.AddComponent<AISkillDriver>();
            Strafe.customName = "Strafe";
            Strafe.skillSlot = RoR2.SkillSlot.None;
            Strafe.maxDistance = 40f;
            Strafe.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            Strafe.movementType = AISkillDriver.MovementType.StrafeMovetarget;
            Strafe.aimType = AISkillDriver.AimType.AtMoveTarget;
            Strafe.driverUpdateTimerOverride = 1f;
            Strafe.resetCurrentEnemyOnNextDriverSelection = true;

            // Chase has no distance or health limits, so it catches every case the earlier drivers
            // reject and sprints at the enemy.
            var Chase = hereticMaster.AddComponent<AISkillDriver>();
            Chase.customName = "Chase";
            Chase.skillSlot = RoR2.SkillSlot.None;
            Chase.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            Chase.movementType = AISkillDriver.MovementType.ChaseMoveTarget;
            Chase.aimType = AISkillDriver.AimType.AtMoveTarget;
            Chase.shouldSprint = true;

            Strafe.driverUpdateTimerOverride = 1f;
            Strafe.resetCurrentEnemyOnNextDriverSelection = true;
        }
    }
}
