/*
 * Adds a component to the ice wall pillar projectile prefab. On the server, every physics step,
 * that component destroys other teams' moving projectiles inside the pillar's box collider and
 * plays a frozen impact effect at each one. Start runs a one-time setup: it caches the team and
 * collider, and it builds an unparented object that carries a disabled box collider and a
 * DefenseMatrixComponent for that team. FixedUpdate does nothing until that setup has assigned
 * collider, and OnDestroy removes the extra object.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2.Projectile;
using RoR2;
using UnityEngine.Networking;
using UnityEngine;
using System.Collections.Generic;
using DefenseMatrixManager;
using static DefenseMatrixManager.DefenseMatrixManager;

namespace RainstormRefinery.Survivors.Artificer
{
    public class SnapFreeze
    {
        public SnapFreeze()
        {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MageBodyWall).skillDescriptionToken += "_REFINERY";

            // Because the component is added to the prefab, every pillar spawned afterwards
            // carries one.
            IceWallDefenseComponent iceWallDefenseComponent = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageIcewallPillarProjectile)
                .AddComponent<IceWallDefenseComponent>();
        }

        public class IceWallDefenseComponent : MonoBehaviour
        {
            public static GameObject deletionEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.OmniImpactVFXFrozen);

            public TeamIndex teamIndex;
            public BoxCollider collider;
            public GameObject matrixObject;

            public void Start()
            {
                // collider serves as the setup flag. It is assigned inside this block, so the
                // block runs at most once per instance.
                if (collider == null)
                {
                    teamIndex = GetComponent<TeamFilter>().teamIndex;
                    collider = GetComponent<BoxCollider>();

                    // This object has no parent, so the local transform values copied below are
                    // applied as world values.
                    GameObject matrixColliderObject = new GameObject();
                    matrixColliderObject.layer = RoR2.LayerIndex.entityPrecise.intVal;
                    BoxCollider bc = matrixColliderObject.AddComponent<BoxCollider>();
                    bc.size = new Vector3(2.5f, 2.5f, 7f);
                    bc.enabled = false;
                    matrixColliderObject.transform.localPosition = transform.localPosition;
                    matrixColliderObject.transform.localRotation = transform.localRotation;
                    matrixColliderObject.transform.localScale = transform.localScale;
                    matrixObject = matrixColliderObject;
                    DefenseMatrixComponent comp = matrixColliderObject.AddComponent<DefenseMatrixComponent>();
                    // The disabled box built above is handed to DefenseMatrixInfo together with
                    // the pillar's team.
                    comp.defenseMatrixInfo = new DefenseMatrixInfo(new Collider[] { matrixObject.GetComponent<BoxCollider>() }, 
                        teamIndex);
                }
            }

            private void FixedUpdate()
            {
                if (collider != null)
                {
                    DeleteProjectilesServer();
                }
            }

            private void DeleteProjectilesServer()
            {
                // Only the server destroys projectiles. transmit: true sends the deletion effect
                // out to clients.
                if (!NetworkServer.active) return;

                List<ProjectileController> instList = InstanceTracker.GetInstancesList<ProjectileController>();
                List<ProjectileController> destroyList = new List<ProjectileController>();

                // OverlapBox takes half-extents, hence size * 0.5. The box used is the pillar's
                // own collider, not the 2.5 × 2.5 × 7 matrix box.
                Collider[] overlaps = Physics.OverlapBox(collider.transform.position, collider.size * 0.5f, collider.transform.rotation, 
                    LayerIndex.projectile.mask);
                foreach (Collider c in overlaps)
                {
                    // GetComponentInParent finds the controller even when the overlapping collider
                    // sits on a child object.
                    ProjectileController pc = c.GetComponentInParent<ProjectileController>();

                    // Colliders with no controller are skipped, as are undeletable projectiles and
                    // projectiles from the pillar's own team.
                    if (!pc || pc.cannotBeDeleted || pc.teamFilter.teamIndex == teamIndex)
                        continue;

                    ProjectileSimple ps = pc.gameObject.GetComponent<ProjectileSimple>();
                    ProjectileCharacterController pcc = pc.gameObject.GetComponent<ProjectileCharacterController>();
                    // Only self-moving projectiles are kept: a ProjectileSimple with a nonzero
                    // desiredForwardSpeed, or anything with a ProjectileCharacterController. For
                    // example, a ProjectileSimple with speed 0 and no character controller is left
                    // alone.
                    if ((!ps || (ps && ps.desiredForwardSpeed == 0)) && !pcc)
                        continue;

                    destroyList.Add(pc);
                }

                // Destruction happens in a second pass, after every overlap has been checked.
                foreach (ProjectileController toDestroy in destroyList)
                {
                    EffectManager.SimpleEffect(deletionEffectPrefab, toDestroy.transform.position, toDestroy.transform.rotation, 
                        transmit: true);
                    Destroy(toDestroy.gameObject);
                }
            }

            private void OnDestroy()
            {
                if (matrixObject != null)
                {
                    // The matrix object is not a child of the pillar, so without this it would
                    // outlive the pillar.
                    Destroy(matrixObject);
                }
            }
        }
    }
}
