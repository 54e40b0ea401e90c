/*
 * Raises the Worker Unit's damage, removes its regen and sets its director cost to 15 credits.
 */
using EntityStates;
using EntityStates.Drone;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.ContentManagement;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotProspector
    {
        public RobotProspector()
        {
            CharacterBody worker = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.WorkerUnitBody).GetComponent<CharacterBody>();
            // At level 3, damage is 12 + 2 × 2.4 = 16.8.
            worker.baseDamage = 12f;
            worker.levelDamage = 2.4f;
            worker.baseRegen = 0f;
            worker.levelRegen = 0f;

            GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscWorkerUnit).directorCreditCost = 15;
        }
    }
}
