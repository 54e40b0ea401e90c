/*
 * Raises the Iron Hauler's director cost to 150 and its projectile recharge to 9 seconds. It slows
 * both flee drivers to 0.4 movement input.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Skills;
using UnityEngine;


namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotTransporter
    {
        public RobotTransporter()
        {
            GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscIronHauler).directorCreditCost = 150;

            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ShootProjectileSkillDef).baseRechargeInterval = 9;

            GameObject mobMaster = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.IronHaulerMaster);

            AISkillDriver[] aiskillDrivers = mobMaster.GetComponents<AISkillDriver>();

            AISkillDriver FiringDriver = null;

            foreach (AISkillDriver aiskillDriver in aiskillDrivers)
            {             
                if (aiskillDriver.customName == "Flee") aiskillDriver.moveInputScale = 0.4f;
                else if (aiskillDriver.customName == "ShootAndFlee")
                {
                    aiskillDriver.moveInputScale = 0.4f;
                    FiringDriver = aiskillDriver;
                }
            }

            // Moving ShootAndFlee to index 0 makes the AI check the shooting driver before Flee
            // and every other driver.
            SkillUtils.ReorderSkillDrivers(mobMaster, FiringDriver, 0);

        }
    }
}
