/*
 * Retunes Engineer's turrets. It retags both turret skills and sets base and per-level damage for
 * the stationary and walker bodies. The stationary turret gets 20 armor, and the beam's range is
 * limited to 40. The walker AI's skill drivers are rewritten so it sprints in most states and has
 * shorter engagement ranges.
 */
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Engineer {
    public class EngiTurrets {
        public EngiTurrets() {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyPlaceTurret).skillDescriptionToken += "_REFINERY";
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyPlaceWalkerTurret).skillDescriptionToken += "_REFINERY";

            TurretDamage();
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiTurretBody).GetComponent<CharacterBody>().baseArmor = 20;
            SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.EngiTurret.EngiTurretWeapon.FireBeam.asset", "maxDistance", "40");

            // GetComponents is asked only for AISkillDriver, so the cast that the foreach makes on
            // each element holds.
            Component[] skillDrivers = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiWalkerTurretMaster).GetComponents<AISkillDriver>();
            foreach(AISkillDriver skillDriver in skillDrivers) {
                // Sprinting is turned on for every driver except those named Rest and
                // StrafeAndFireAtEnemy. Names are matched exactly, so a driver with any other name
                // gets sprinting.
                if(skillDriver.customName != "Rest" && skillDriver.customName != "StrafeAndFireAtEnemy")
                    skillDriver.shouldSprint = true;

                // The chase driver's 40 limit equals the 40 beam range set above, while the
                // strafing driver's limit is 20.
                if(skillDriver.customName == "ChaseAndFireAtEnemy")
                    skillDriver.maxDistance = 40;

                if(skillDriver.customName == "StrafeAndFireAtEnemy")
                    skillDriver.maxDistance = 20;
            }
        }

        void TurretDamage() {
            CharacterBody turretBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiTurretBody).GetComponent<CharacterBody>();
            turretBody.baseDamage = 10f;
            // levelDamage is 20% of the value written to baseDamage just above: 10 gives 2 per level.
            turretBody.levelDamage = turretBody.baseDamage * 0.2f;

            // The gauss shot uses coefficient 1 and the walker beam uses 2.75, both against the
            // same 10 base damage.
            SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.EngiTurret.EngiTurretWeapon.FireGauss.asset", "damageCoefficient", "1");

            CharacterBody walkerBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiWalkerTurretBody).GetComponent<CharacterBody>();
            walkerBody.baseDamage = 10f;
            // The walker follows the same damage curve as the stationary turret.
            walkerBody.levelDamage = walkerBody.baseDamage * 0.2f;

            SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.EngiTurret.EngiTurretWeapon.FireBeam.asset", "damageCoefficient", "2.75");
        }
    }
}
