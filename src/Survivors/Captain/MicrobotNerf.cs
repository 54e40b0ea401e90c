/*
 * Changes how Captain's Defense Matrix erases projectiles. It sets minimumFireFrequency to 5 and
 * baseRechargeFrequency to 1.2 on the state asset. It replaces DeleteNearbyProjectile entirely,
 * without calling orig. A first pass scans tracked projectiles and accepts up to item-stack many
 * that are deletable, on another team, inside the eraser radius, and either moving with
 * ProjectileSimple or driven by a ProjectileCharacterController. A second pass destroys the
 * accepted ones, spawning a tracer from the body's core to each, and reports whether anything was
 * destroyed.
 */
using System.Collections.Generic;
using RoR2;
using RoR2.Skills;
using EntityStates.Captain.Weapon;
using UnityEngine;
using R2API;
using RoR2.Projectile;
using UnityEngine.AddressableAssets;
using R2API.Utils;
using EntityStates;
using EntityStates.CaptainDefenseMatrixItem;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Captain 
{
    public class MicrobotNerf
    {
        public MicrobotNerf() 
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/CaptainDefenseMatrix/EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn.asset", "minimumFireFrequency", "5");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/CaptainDefenseMatrix/EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn.asset", "baseRechargeFrequency", "1.2");
            // The hook never calls orig, so this method is the whole deletion logic.
            On.EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn.DeleteNearbyProjectile += DefenseMatrixAdjustments;
        }

        bool DefenseMatrixAdjustments(On.EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn.orig_DeleteNearbyProjectile orig, EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn self)
        {
            // Without an attached body, the center falls back to the world origin and the team to
            // TeamIndex.None.
            Vector3 corePosition = self.attachedBody ? self.attachedBody.corePosition : Vector3.zero;
            TeamIndex myTeam = self.attachedBody ? self.attachedBody.teamComponent.teamIndex : TeamIndex.None;
            // The radius is squared to compare with sqrMagnitude without a square root; for
            // example, a radius of 10 compares against 100.
            float sqrEraserRadius = DefenseMatrixOn.projectileEraserRadius * DefenseMatrixOn.projectileEraserRadius;
            int itemStack = self.GetItemStack();
            bool result = false;
            List<ProjectileController> instancesList = InstanceTracker.GetInstancesList<ProjectileController>();
            List<ProjectileController> projectilesToDelete = new List<ProjectileController>();
            int instanceIndex = 0;
            int acceptedCount = 0;
            int count = instancesList.Count;
            // Each call accepts at most itemStack projectiles: a stack of 2 erases up to 2, and a
            // stack of 0 erases none.
            while (instanceIndex < count && acceptedCount < itemStack)
            {
                ProjectileController projectileController = instancesList[instanceIndex];
                if (!projectileController.cannotBeDeleted && projectileController.teamFilter.teamIndex != myTeam && (projectileController.transform.position - corePosition).sqrMagnitude < sqrEraserRadius)
                {
                    //Checks if the projectile is an ACTUAL projectile and not like... a laser or something. By checking if it has ProjectileSimple or ProjectileCharacterController
                    bool passthrough = true;
                    ProjectileSimple projectileSimple = projectileController.gameObject.GetComponent<ProjectileSimple>();
                    ProjectileCharacterController projectileCharacterController = projectileController.gameObject.GetComponent<ProjectileCharacterController>();
                    // Rejected when there is no ProjectileSimple, or its desired forward speed is
                    // 0, and there is also no character controller. A stationary ProjectileSimple
                    // with a controller is still accepted.
                    if((!projectileSimple || (projectileSimple && projectileSimple.desiredForwardSpeed == 0)) && !projectileCharacterController) 
                    {
                        passthrough = false;
                    }

                    if(passthrough)
                    {
                        projectilesToDelete.Add(projectileController);
                        acceptedCount++;
                    }

                    
                }
                instanceIndex++;
            }
            // The result turns true only if at least one accepted projectile still exists when
            // destroyed.
            int deleteCount = projectilesToDelete.Count;
            for (int i = 0; i < deleteCount; i++)
            {
                ProjectileController projectileToDelete = projectilesToDelete[i];
                // The Unity null check skips projectiles already destroyed since the scan.
                if (projectileToDelete)
                {
                    result = true;
                    Vector3 position = projectileToDelete.transform.position;
                    if (DefenseMatrixOn.tracerEffectPrefab)
                    {
                        EffectData effectData = new EffectData
                        {
                            origin = position,
                            start = corePosition
                        };
                        // transmit: true sends the tracer effect to the other clients as well.
                        EffectManager.SpawnEffect(DefenseMatrixOn.tracerEffectPrefab, effectData, transmit: true);
                    }
                    EntityState.Destroy(projectileToDelete.gameObject);
                }
            }
            return result;
        }
    }
}
