/*
 * Retunes the FriendUnit companion in four ways. It changes fields on its KineticAura entity
 * state, the AISkillDriver components on its master prefab and its body's movement stats. A hook
 * then replaces the KineticAura target search with one that picks the first living non-ally in
 * range.
 */
using EntityStates.FriendUnit;
using HarmonyLib;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.CharacterAI;
using System.Linq;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class OrphanedCore
    {
        public OrphanedCore()
        {
            //Kinetic Aura is faster
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/FriendUnit/EntityStates.FriendUnit.KineticAura.asset", "speedMultiplier", "1.5");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/FriendUnit/EntityStates.FriendUnit.KineticAura.asset", "refreshTime", "0.75");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/FriendUnit/EntityStates.FriendUnit.KineticAura.asset", "awayForceMagnitude", "1600");

            //Core AI
            GameObject orphanedCoreMaster = Utils.GetAssetPaths.Load<GameObject>(Utils.AssetLibrary.GameObject.FriendUnitMaster);
            // Drivers are matched by customName, so a driver with any other name is left
            // unchanged.
            AISkillDriver[] skillDrivers = orphanedCoreMaster.GetComponents<AISkillDriver>();
            foreach (var skillDriver in skillDrivers)
            {
                if (skillDriver.customName == "KineticAura")
                {
                    // The aura driver can only be selected while its skill is ready, and it clears
                    // the current enemy on the next selection.
                    skillDriver.resetCurrentEnemyOnNextDriverSelection = true;
                    skillDriver.requireSkillReady = true;

                    //Only check every few seconds if the skill is ready
                    skillDriver.driverUpdateTimerOverride = 2.5f;
                    // The unit strafes around the move target and sprints while this driver is
                    // active.
                    skillDriver.movementType = AISkillDriver.MovementType.StrafeMovetarget;

                    skillDriver.shouldSprint = true;
                } 
                else if (skillDriver.customName == "StrafeAroundEnemy")
                {
                    skillDriver.minDistance = 0;
                }
                else if (skillDriver.customName == "ChaseEnemyOffNodeGraph") { continue; }
                else if (skillDriver.customName == "NavigateToEnemy")
                {
                    // Navigating toward an enemy no longer needs line of sight or an aim target,
                    // and it applies from zero distance up.
                    skillDriver.activationRequiresTargetLoS = false;
                    skillDriver.selectionRequiresAimTarget = false;
                    skillDriver.selectionRequiresTargetLoS = false;
                    skillDriver.minDistance = 0;
                }
                else if (skillDriver.customName == "HardLeashToLeader")
                {
                    // The leash to the leader can activate without line of sight to the target or
                    // aim target.
                    skillDriver.activationRequiresTargetLoS = false;
                    skillDriver.activationRequiresAimTargetLoS = false;

                    skillDriver.resetCurrentEnemyOnNextDriverSelection = true;
                }
                else if (skillDriver.customName == "SprintNavigateToLeader")
                {
                    // Sprinting to the leader is chosen only from 20 units away or more.
                    skillDriver.minDistance = 20;
                }
            }
            
            //Core Stats
            GameObject orphanedCoreBody = Utils.GetAssetPaths.Load<GameObject>(Utils.AssetLibrary.GameObject.FriendUnitBody);
            CharacterBody coreBody = orphanedCoreBody.GetComponent<CharacterBody>();
            
            coreBody.baseAcceleration = 40;
            coreBody.baseMoveSpeed = 14;

            On.EntityStates.FriendUnit.KineticAura.GetBestTarget += KineticAura_GetBestTarget;
        }

        //Override the search to target enemies in range
        private HurtBox KineticAura_GetBestTarget(On.EntityStates.FriendUnit.KineticAura.orig_GetBestTarget orig, KineticAura self)
        {
            // Replaces the original search without calling orig. It covers every team except the
            // unit's own, within 30 units and at any angle, needs line of sight, and sorts by
            // distance and angle from the aim ray.
            Ray aimRay = self.GetAimRay();

            self.search.teamMaskFilter = TeamMask.all;
            self.search.teamMaskFilter.RemoveTeam(self.teamComponent.teamIndex);
            self.search.filterByLoS = true;
            self.search.searchOrigin = aimRay.origin;
            self.search.searchDirection = aimRay.direction;
            self.search.sortMode = global::RoR2.BullseyeSearch.SortMode.DistanceAndAngle;
            self.search.maxDistanceFilter = 30;
            self.search.maxAngleFilter = 360f;
            // Candidates are refreshed first, so the exclusions for self and ignored targets apply
            // to this fresh list.
            self.search.RefreshCandidates();
            self.search.FilterOutGameObject(self.gameObject);
            // Health components the current attack already ignores are filtered out, so the aura
            // moves on to a different target.
            if (self.attack != null)
            {
                foreach (HealthComponent ignoredHealthComponent in self.attack.ignoredHealthComponentList)
                {
                    if (ignoredHealthComponent != null && ignoredHealthComponent.gameObject)
                    {
                        self.search.FilterOutGameObject(ignoredHealthComponent.gameObject);
                    }
                }
            }
            // Returns the first living hurtbox in sort order, or null when none remains.
            return (from hurtbox in self.search.GetResults()
                    where hurtbox != null && hurtbox.healthComponent && hurtbox.healthComponent.alive
                    select hurtbox).FirstOrDefault();
        }
    }
}
