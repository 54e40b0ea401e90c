/*
 * Turns Engineer's Bubble Shield into a short-lived zone that grants stacking bonus shield and
 * deletes hostile moving projectiles. The constructor edits the skill and the deployed-state
 * fields and creates a custom buff. It hooks stat recalculation to turn stacks of that buff into
 * max shield, and caps the stacks through the timed-buff hook. It also adds a controller component
 * to both bubble prefabs. The controller waits until the bubble's first located child is active,
 * then sets itself up once. After that, the server deletes projectiles inside the bubble's radius
 * on each physics step.
 */
using EntityStates;
using R2API;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using UnityEngine;
using System.Collections.Generic;
using UnityEngine.Networking;
using RainstormRefinery.Utils;
using RoR2.Orbs;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.Engineer {
    public class BubbleShield {
        /// <summary>
        /// Read only at the start of the constructor. When it is false, no asset or hook is touched
        /// and bubbleShieldBuff stays null.
        /// </summary>
        public static bool enabled = true;

        /// <summary>
        /// Shared by the stat hook, the cap hook and every controller's BuffWard, and assigned once
        /// by the constructor.
        /// </summary>
        public static BuffDef bubbleShieldBuff;

        public BubbleShield() {

            if(!enabled) return;

            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyPlaceBubbleShield);
            skillDef.skillDescriptionToken += "_REFINERY";
            skillDef.baseRechargeInterval = 15;
            skillDef.isCombatSkill = false;

            // The 6-second lifetime matches the ward's 6-second buff duration, and blinking is set
            // below to start at 5 seconds.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.Engi.EngiBubbleShield.Deployed.asset", "lifetime", "6");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.Engi.EngiBubbleShield.Deployed.asset", "delayToDeploy", "0.25");

            // The new buff reuses the icon of the existing Engineer shield buff.
            bubbleShieldBuff = SneedUtils.CreateBuffDef("bdBonusShields <RainstormRefinery>", true, false, false, true, Color.cyan, GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdEngiShield).iconSprite, false);

            IL.RoR2.CharacterBody.RecalculateStats += ShieldBuffBonus;

            GameObject prefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiBubbleShield);
            GameObject macPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DrifterBubbleShield);

            prefab.AddComponent<BubbleShieldControllerComponent>();
            macPrefab.AddComponent<BubbleShieldControllerComponent>();
            On.RoR2.CharacterBody.AddTimedBuffInternal += CharacterBody_ShieldBuffCap;

            prefab.GetComponent<BeginRapidlyActivatingAndDeactivating>().delayBeforeBeginningBlinking = 5;
            macPrefab.GetComponent<BeginRapidlyActivatingAndDeactivating>().delayBeforeBeginningBlinking = 5;
        }

        void CharacterBody_ShieldBuffCap(On.RoR2.CharacterBody.orig_AddTimedBuffInternal orig, CharacterBody self, BuffDef buffDef, float duration, float totalDurationOverride) {
            // At 5 or more stacks, the call goes to the AddTimedBuff overload that takes a stack
            // limit of 5, instead of adding another stack directly. Below 5 stacks, the original
            // method runs.
            if(buffDef == bubbleShieldBuff && self.GetBuffCount(bubbleShieldBuff) >= 5) {
                self.AddTimedBuff(buffDef, duration, 5);
                return;
            }
            orig.Invoke(self, buffDef, duration, totalDurationOverride);
        }

        void ShieldBuffBonus(ILContext il) {
            ILCursor c = new ILCursor(il);
            if(!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs), "EngiShield")
                )) {
                Debug.LogError("RainstormRefinery.Survivors.Engineer.BubbleShield: ShieldBuffBonus hook failed");
                return;
            }
            // The delegate is placed two instructions before the EngiShield load and takes the
            // current max shield float from the stack. Ldarg 0 pushes the CharacterBody after it,
            // which matches the delegate's (float, CharacterBody) parameter order.
            c.Index -= 2;
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((maxShield, self) => {

                // add a bonus 5% bubble shield per stack
                int bubbleShieldStack = self.GetBuffCount(bubbleShieldBuff);
                if(bubbleShieldStack > 0) {
                    // The bonus scales with max health. At 400 max health and 3 stacks, 0.05 × 400
                    // × 3 gives 60 extra shield.
                    maxShield += 0.05f * self.maxHealth * bubbleShieldStack;
                }

                return maxShield;
            });
        }

        /// <summary>
        /// Each deployed bubble carries its own instance, so the collider, ward and team are held
        /// per bubble.
        /// </summary>
        public class BubbleShieldControllerComponent : MonoBehaviour {
            /// <summary>
            /// This field is static, so the effect prefab is loaded once and shared by every
            /// bubble.
            /// </summary>
            public static GameObject deletionEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiGrenadeExplosion);

            public TeamIndex teamIndex;
            public SphereCollider collider;
            public BuffWard shieldGenWard;

            /// <summary>
            /// Set to true at the start of setup, before the sphere-collider check. Setup is
            /// therefore tried only once, and if no sphere collider is found, collider stays null
            /// and deletion never runs.
            /// </summary>
            bool active = false;

            GameObject matchEnable;
            void OnEnable() {
                // The first ChildLocator entry is the object that FixedUpdate polls to decide when
                // to begin setup.
                matchEnable = gameObject.GetComponent<ChildLocator>().transformPairs[0].transform.gameObject;
            }

            void FixedUpdate() {
                if(!active) {
                    if(!matchEnable.activeSelf)
                        return;
                    active = true;
                    teamIndex = gameObject.GetComponent<TeamFilter>().teamIndex;

                    // prevent player stopping
                    Collider[] cols = gameObject.GetComponentsInChildren<Collider>();
                    foreach(Collider col in cols) {
                        // Every collider in the hierarchy is moved to the world layer and
                        // disabled, so none of them blocks movement. Their radius values are still
                        // read below.
                        col.gameObject.layer = RoR2.LayerIndex.world.intVal;
                        col.enabled = false;
                    }

                    // find biggest collider
                    float maxRadius = 0;
                    SphereCollider maxCollider = null;
                    SphereCollider[] sphereCols = gameObject.GetComponentsInChildren<SphereCollider>();
                    // The strict comparison keeps the first of several colliders with equal
                    // radius, and a collider with radius 0 is never chosen.
                    foreach(SphereCollider col in sphereCols) {
                        if(col.radius > maxRadius) {
                            maxRadius = col.radius;
                            maxCollider = col;
                        }
                    }

                    if(maxCollider == null) {
                        Debug.LogWarning("RainstormRefinery error: no sphereCollider found for bubble shield");
                        return;
                    }

                    collider = maxCollider;
                    // The ward covers 95% of the bubble, so a sphere of radius 10 gives a ward
                    // radius of 9.5.
                    float adjustedRadius = collider.radius * 0.95f;

                    // add buff ward
                    shieldGenWard = gameObject.AddComponent<BuffWard>();
                    shieldGenWard.shape = BuffWard.BuffWardShape.Sphere;
                    shieldGenWard.radius = adjustedRadius;
                    // Both the plain field and the network property are set.
                    shieldGenWard.Networkradius = adjustedRadius;
                    shieldGenWard.buffDef = bubbleShieldBuff;
                    // The ward applies the buff every 0.4 seconds for 6 seconds at a time. Each
                    // application passes through the cap hook above.
                    shieldGenWard.buffDuration = 6;
                    shieldGenWard.interval = 0.4f;
                    shieldGenWard.floorWard = false;
                    shieldGenWard.requireGrounded = false;
                    shieldGenWard.expires = false;
                    shieldGenWard.removalSoundString = null;
                    shieldGenWard.rangeIndicator = null;
                    shieldGenWard.teamFilter = gameObject.GetComponent<TeamFilter>();

                    // defense matrix
                    DefenseMatrixManager.DefenseMatrixComponent defenseMatrixComponent = gameObject.AddComponent<DefenseMatrixManager.DefenseMatrixComponent>();
                    // Only the largest sphere collider is registered, together with the bubble's
                    // team.
                    defenseMatrixComponent.defenseMatrixInfo = new DefenseMatrixManager.DefenseMatrixManager.DefenseMatrixInfo(
                        new Collider[] { maxCollider },
                        teamIndex
                    );
                } else {
                    // Once setup has run, deletion is attempted on every physics step, but only
                    // when a sphere collider was found.
                    if(collider != null) {
                        DeleteProjectilesServer();
                    }
                }
            }
            void DeleteProjectilesServer() {
                // Nothing is deleted on clients or when the radius is zero or less.
                if(!NetworkServer.active || collider.radius <= 0)
                    return;

                List<ProjectileController> projectileList = InstanceTracker.GetInstancesList<ProjectileController>();
                // Matching projectiles are gathered here and destroyed in a second pass, which
                // keeps removal out of the loop over the tracker's list.
                List<ProjectileController> projectilesToKill = new List<ProjectileController>();
                // Squared distances avoid a square root. With a radius of 9 the limit is 81, so a
                // projectile 8 units away (64) is caught.
                float sqrRad = collider.radius * collider.radius;
                foreach(ProjectileController projectileController in projectileList) {
                    if(!projectileController.cannotBeDeleted 
                        && projectileController.teamFilter.teamIndex != teamIndex 
                        && (projectileController.transform.position - collider.transform.position).sqrMagnitude <= sqrRad) {
                        ProjectileSimple projectileSimple = projectileController.gameObject.GetComponent<ProjectileSimple>();
                        ProjectileCharacterController projectileCharacterController = projectileController.gameObject.GetComponent<ProjectileCharacterController>();
                        // Only moving projectiles qualify: those with a ProjectileSimple whose
                        // forward speed is not zero, or any with a ProjectileCharacterController.
                        // Projectiles of the bubble's own team and those marked cannotBeDeleted
                        // were already skipped.
                        if((projectileSimple && projectileSimple.desiredForwardSpeed != 0f) || projectileCharacterController) {
                            projectilesToKill.Add(projectileController);
                        }
                    }
                }
                
                foreach(ProjectileController projectile in projectilesToKill) {
                    // The explosion effect is spawned at each deleted projectile's position, with
                    // transmission to clients turned on, before the object is destroyed.
                    EffectManager.SimpleEffect(deletionEffectPrefab, projectile.transform.position, projectile.transform.rotation, true);
                    Destroy(projectile.gameObject);
                }
            }
        }
    }
}
