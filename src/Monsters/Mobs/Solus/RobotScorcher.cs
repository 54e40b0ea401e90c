/*
 * Retunes the Solus Scorcher body, its ignite skill and accelerant projectile, and adds two ignite
 * drivers that are only active against a target carrying the Accelerant buff. Both new drivers are
 * added to the master disabled, then moved to the front of the driver order.
 * SolusScorcherLookForOiledPlayers, added to the body prefab, collects them by name when it
 * starts. On each physics tick it enables them while the current enemy has Accelerant and disables
 * them otherwise.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotScorcher
    {

        public RobotScorcher()
        {
            CharacterBody tanker = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TankerBody).GetComponent<CharacterBody>();
            tanker.baseMaxHealth = 120f;
            tanker.levelMaxHealth = 36f;
            tanker.baseArmor = 0f;
            tanker.baseMoveSpeed = 12f;

            SkillDef igniteskill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.TankerIgnite);
            igniteskill.baseRechargeInterval = 3f;
            // The 3 second cooldown starts only when the ignite skill ends, not when it starts.
            igniteskill.beginSkillCooldownOnSkillEnd = true;

            // The accelerant projectile now falls under gravity and keeps its initial velocity
            // without further speed updates.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TankerAccelerantProjectile).GetComponent<Rigidbody>().useGravity = true;
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TankerAccelerantProjectile).GetComponent<ProjectileSimple>().updateAfterFiring = false;


        
            GameObject master = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TankerMaster);
            AISkillDriver[] aiSkillDrivers = master.GetComponents<AISkillDriver>();
            foreach (AISkillDriver aiSkillDriver in aiSkillDrivers)
            {
                if (aiSkillDriver.customName == "Ignite")
                {
                    aiSkillDriver.resetCurrentEnemyOnNextDriverSelection = true;
                    aiSkillDriver.minDistance = 8;
                    aiSkillDriver.maxDistance = 18;
                }
            }
            
            // The component goes on the body prefab but reads drivers from the body's master at
            // Start, so it relies on a master being present then.
            tanker.gameObject.AddComponent<SolusScorcherLookForOiledPlayers>();

            // IgnitePlayer holds the primary while strafing at 8–18 units. It fires only once the
            // aim is confirmed, with fast aim tracking of 0.05 s damp and 360 max speed.
            AISkillDriver modifiedIgniteDriver = master.AddComponent<AISkillDriver>();
            modifiedIgniteDriver.customName = "IgnitePlayer";
            modifiedIgniteDriver.skillSlot = SkillSlot.Primary;
            modifiedIgniteDriver.requireSkillReady = true;
            modifiedIgniteDriver.minDistance = 8;
            modifiedIgniteDriver.maxDistance = 18;
            modifiedIgniteDriver.activationRequiresAimConfirmation = true;
            modifiedIgniteDriver.buttonPressType = AISkillDriver.ButtonPressType.Hold;
            modifiedIgniteDriver.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            modifiedIgniteDriver.movementType = AISkillDriver.MovementType.StrafeMovetarget;
            modifiedIgniteDriver.aimType = AISkillDriver.AimType.AtCurrentEnemy;
            modifiedIgniteDriver.driverUpdateTimerOverride = 2;
            modifiedIgniteDriver.moveInputScale = 0.6f;
            modifiedIgniteDriver.aimVectorDampTimeOverride = 0.05f;
            modifiedIgniteDriver.aimVectorMaxSpeedOverride = 360;
            modifiedIgniteDriver.resetCurrentEnemyOnNextDriverSelection = true;
            modifiedIgniteDriver.enabled = false;
            // At index 0, this driver is checked before all the stock drivers when it is enabled.
            SkillUtils.ReorderSkillDrivers(master, modifiedIgniteDriver, 0);
            
            // ChaseIgnitePlayer at index 1 presses nothing. It closes the distance on the target
            // up to 50 units away while the ignite skill is ready and IgnitePlayer's 8–18 range
            // does not apply.
            AISkillDriver modifiedChaseIgniteDriver = master.AddComponent<AISkillDriver>();
            modifiedChaseIgniteDriver.customName = "ChaseIgnitePlayer";
            modifiedChaseIgniteDriver.skillSlot = SkillSlot.Primary;
            modifiedChaseIgniteDriver.requireSkillReady = true;
            modifiedChaseIgniteDriver.maxDistance = 50;
            modifiedChaseIgniteDriver.buttonPressType = AISkillDriver.ButtonPressType.Abstain;
            modifiedChaseIgniteDriver.moveTargetType = AISkillDriver.TargetType.CurrentEnemy;
            modifiedChaseIgniteDriver.movementType = AISkillDriver.MovementType.ChaseMoveTarget;
            modifiedChaseIgniteDriver.aimType = AISkillDriver.AimType.AtCurrentEnemy;
            modifiedChaseIgniteDriver.enabled = false;
            SkillUtils.ReorderSkillDrivers(master, modifiedChaseIgniteDriver, 1);
            
        }

        public class SolusScorcherLookForOiledPlayers : MonoBehaviour
        {        
            private BaseAI baseAI;

            private List<AISkillDriver> oilTargetDrivers = new List<AISkillDriver>();
            public void Start()
            {
                baseAI = base.GetComponent<CharacterBody>().master.GetComponent<BaseAI>();

                AISkillDriver[] aiSkillDrivers = baseAI.skillDrivers;
                foreach (AISkillDriver aiSkillDriver in aiSkillDrivers)
                {
                    // The Contains check matches both "IgnitePlayer" and "ChaseIgnitePlayer",
                    // which is why 2 drivers are expected.
                    if (aiSkillDriver.customName.Contains("IgnitePlayer"))
                    {
                        oilTargetDrivers.Add(aiSkillDriver);
                        aiSkillDriver.enabled = false;
                    }
                }
                if (oilTargetDrivers.Count < 2)
                {
                    Debug.Log("RainstormRefinery: one or more custom aiskilldrivers for Solus Scorcher not found");
                }
            }

        

            public void FixedUpdate()
            {
                // Without a current enemy or body, control reaches the loop below and the drivers
                // are disabled.
                if (baseAI.currentEnemy != null)
                {
                    if (baseAI.currentEnemy.characterBody != null)
                    {
                        if (baseAI.currentEnemy.characterBody.HasBuff(DLC3Content.Buffs.Accelerant))
                        {
                            foreach (AISkillDriver oilTargetDriver in oilTargetDrivers)
                            {
                                oilTargetDriver.enabled = true;
                            }
                            return;
                        }
                    }
                }
                foreach (AISkillDriver oilTargetDriver in oilTargetDrivers)
                {
                    oilTargetDriver.enabled = false;
                }
                return;
            }
        }

    }
}
