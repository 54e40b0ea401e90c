/*
 * Reworks the FireBuzzsaw skill: the constructor always edits the skill definition, then, only
 * while the static enabled flag is true, builds a bouncing sawblade projectile and its ghost from
 * cloned prefabs, registers the BuzzsawEndlag state and installs three hooks. The IL hook sends
 * FireBuzzsaw into BuzzsawEndlag instead of the main state, the OnExit hook fires buzzsawProj
 * whenever FireBuzzsaw ends, and BuzzsawEndlag holds a recoil window before returning to main. The
 * hooks are attached last, after the shared static buzzsawProj they rely on has been built.
 */
using EntityStates;
using EntityStates.Toolbot;
using R2API;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using System;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.MulT
{
    public class PowersawRework
    {
        /// <summary>
        /// Sawmerang clone reshaped into a bouncing blade; fired by EnsureEndingSawblade, and unset
        /// until the constructor runs with enabled true.
        /// </summary>
        public static UnityEngine.GameObject buzzsawProj;
        /// <summary>
        /// Ghost visual for buzzsawProj, built from the Sawmerang ghost with buzzsaw effect meshes
        /// grafted under its Mesh child.
        /// </summary>
        public static UnityEngine.GameObject buzzsawGhost;
        public PowersawRework()
        {
            ToolbotWeaponSkillDef secondaryskill = GetAssetPaths.Load<ToolbotWeaponSkillDef>(AssetLibrary.ToolbotWeaponSkillDef.ToolbotBodyFireBuzzsaw);
            secondaryskill.skillDescriptionToken += "_REFINERY";
            secondaryskill.cancelSprintingOnActivation = false;
            secondaryskill.keywordTokens = new string[] { "KEYWORD_AGILE" };
            // enabled is read only here, so changing it after construction has no effect; when
            // false the skill keeps the suffix, sprint and agile edits but gets no projectile or
            // hooks.
            if (!enabled)
                return;
            // Appends 2 after _REFINERY, selecting a separate description token for the reworked
            // version.
            secondaryskill.skillDescriptionToken += "2";
            secondaryskill.interruptPriority = InterruptPriority.Any;
            // Works on a clone so the Sawmerang asset itself is left as it was; the clone is
            // scaled up four times.
            buzzsawProj = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.Sawmerang), "BuzzsawProjectile");
            buzzsawProj.transform.localScale *= 4;
            buzzsawProj.GetComponent<Rigidbody>().freezeRotation = true;
            ProjectileController boomController = buzzsawProj.GetComponent<ProjectileController>();
            boomController.startSound = null;
            // Removes the boomerang behaviour from the prefab immediately, so the
            // SimpleBounceProjectile added next drives the motion on its own.
            UnityEngine.Object.DestroyImmediate(buzzsawProj.GetComponent<BoomerangProjectile>());
            SimpleBounceProjectile bounceProjectile = buzzsawProj.AddComponent<SimpleBounceProjectile>();
            // maxBounces stays at its default of -1, so bounces are never counted and impacts
            // never destroy the blade.
            bounceProjectile.lifetime = 3;
            bounceProjectile.desiredForwardSpeed = 65;
            bounceProjectile.updateAfterFiring = true;
            bounceProjectile.lifetimeExpiredEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SawmerangImpact);
            bounceProjectile.worldImpactSpark = GetAssetPaths.Load <GameObject>(AssetLibrary.GameObject.SawmerangImpact);
            // Removes the damage-over-time zone, leaving the ProjectileOverlapAttack, whose
            // coefficient is set to 1, as the damage source.
            UnityEngine.Object.DestroyImmediate(buzzsawProj.GetComponent<ProjectileDotZone>());
            ProjectileOverlapAttack overlap = buzzsawProj.GetComponent<ProjectileOverlapAttack>();
            overlap.damageCoefficient = 1;
            buzzsawGhost = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SawmerangGhost), "BuzzsawProjectileGhost");
            buzzsawGhost.transform.localScale *= 2.2f;
            // Each grafted effect piece is scaled by 0.14 (the impact mesh by 0.1), rotated 90
            // degrees about X, and parented under this Mesh transform so it moves with the ghost.
            Transform ghostMeshTrans = buzzsawGhost.transform.Find("Mesh");
            UnityEngine.Object.DestroyImmediate(ghostMeshTrans.Find("mdlVFXDonut2").gameObject);
            UnityEngine.Object.DestroyImmediate(ghostMeshTrans.Find("Trail").gameObject);
            UnityEngine.Object.DestroyImmediate(ghostMeshTrans.Find("Trail (1)").gameObject);
            GameObject buzzsawMesh = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ToolbotBuzzsawEffectLoop);
            GameObject billBoardClone = PrefabAPI.InstantiateClone(buzzsawMesh.transform.Find("Billboards").gameObject, "Billboards");
            billBoardClone.transform.localScale *= 0.14f;
            billBoardClone.transform.localRotation = Quaternion.Euler(90, 0, 0);
            billBoardClone.transform.SetParent(ghostMeshTrans);
            GameObject meshClone = PrefabAPI.InstantiateClone(buzzsawMesh.transform.Find("Mesh").gameObject, "Mesh");
            meshClone.transform.localScale *= 0.14f;
            meshClone.transform.localRotation = Quaternion.Euler(90, 0, 0);
            meshClone.transform.SetParent(ghostMeshTrans);
            GameObject bladeBillboard = PrefabAPI.InstantiateClone(buzzsawMesh.transform.Find("BladeBillboard").gameObject, "BladeBillboard");
            bladeBillboard.transform.localScale *= 0.14f;
            bladeBillboard.transform.localRotation = Quaternion.Euler(90, 0, 0);
            bladeBillboard.transform.SetParent(ghostMeshTrans);
            GameObject buzzsawMeshImpact = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ToolbotBuzzsawImpactEffectLoop);
            GameObject meshImpactClone = PrefabAPI.InstantiateClone(buzzsawMeshImpact.transform.Find("Mesh").gameObject, "MeshImpact");
            meshImpactClone.transform.localScale *= 0.1f;
            meshImpactClone.transform.localRotation = Quaternion.Euler(90, 0, 0);
            meshImpactClone.transform.SetParent(ghostMeshTrans);
            // Points the projectile controller at the new ghost and clears its ghost address field
            // alongside.
            boomController.ghostPrefab = buzzsawGhost;
            boomController.ghostPrefabAddress = null;

            bool successful = false;
            // Success comes back through the out flag; on failure the method returns before any
            // hook is attached, so FireBuzzsaw keeps its own flow even though buzzsawProj is
            // already built.
            SerializableEntityStateType buzzsawEnd = ContentAddition.AddEntityState<BuzzsawEndlag>(out successful);

            
            if (!successful)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.MULT.PowersawRework: Custom Entity State failed to load");
                return;
            }

            IL.EntityStates.Toolbot.FireBuzzsaw.FixedUpdate += AddEndingState;
            On.EntityStates.Toolbot.FireBuzzsaw.OnExit += EnsureEndingSawblade;
            On.EntityStates.Toolbot.FireBuzzsaw.GetMinimumInterruptPriority += FireBuzzsaw_GetMinimumInterruptPriority;

        }

        /// <summary>
        /// Replaces the original without calling orig, so a running FireBuzzsaw reports Skill as
        /// its minimum interrupt priority, while the skill definition's own interruptPriority was
        /// set to Any above.
        /// </summary>
        private InterruptPriority FireBuzzsaw_GetMinimumInterruptPriority(On.EntityStates.Toolbot.FireBuzzsaw.orig_GetMinimumInterruptPriority orig, FireBuzzsaw self)
        {
            return InterruptPriority.Skill;
        }

        /// <summary>
        /// Runs orig first, then on each exit of FireBuzzsaw applies bloom, lets the authority fire
        /// one blade, and plays recoil, animation and sound.
        /// </summary>
        private void EnsureEndingSawblade(On.EntityStates.Toolbot.FireBuzzsaw.orig_OnExit orig, FireBuzzsaw self)
        {
            orig(self);
            if(self.characterBody)
            {
                self.characterBody.SetSpreadBloom(BuzzsawEndlag.bloom, false);
            }

            // Under the DisableAllSkills buff nothing below happens: no blade, recoil, animation,
            // sound or push.
            if (self.characterBody.HasBuff(RoR2.DLC2Content.Buffs.DisableAllSkills.buffIndex))
                return;
            
            // The aim ray is read outside the authority block but only adjusted inside it; the
            // self-push below reuses the adjusted ray.
            Ray aimRay = self.GetAimRay();
            if (self.isAuthority)
            {
                aimRay = ModifyProjectileAimRay(self, aimRay);
                aimRay.direction = Util.ApplySpread(aimRay.direction, BuzzsawEndlag.minSpread, BuzzsawEndlag.maxSpread, 0f, 1f, 0f, 0f);
                FireProjectileInfo fireProjectileInfo = default;

                fireProjectileInfo.projectilePrefab = buzzsawProj;
                fireProjectileInfo.position = aimRay.origin;
                fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(aimRay.direction);
                fireProjectileInfo.owner = self.gameObject;
                // Damage scales with the body's damage stat: a damageStat of 12 gives 12 × 2.5 =
                // 30.
                fireProjectileInfo.damage = self.damageStat * BuzzsawEndlag.damageCoefficient;
                fireProjectileInfo.force = BuzzsawEndlag.force;
                fireProjectileInfo.crit = Util.CheckRoll(self.critStat, self.characterBody.master);
                // Sets damageTypeOverride last, marking the blade as secondary or primary damage.
                ModifyProjectileInfo(self, ref fireProjectileInfo);
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }
            // With recoilAmplitude 0.2 the recoil arguments are -0.4, -0.6, -0.1 and 0.1.
            self.AddRecoil(-2f * BuzzsawEndlag.recoilAmplitude, -3f * BuzzsawEndlag.recoilAmplitude, -0.5f * BuzzsawEndlag.recoilAmplitude, 0.5f * BuzzsawEndlag.recoilAmplitude);
            // Outside dual wield the grenade launcher gesture plays, otherwise the generic fire
            // animation helper; both last 0.45 / attackSpeed, e.g. 0.3 at attack speed 1.5.
            if (!self.isInDualWield)
            {
                self.PlayAnimation("Gesture, Additive", BuzzsawEndlag.FireGrenadeLauncherStateHash, BuzzsawEndlag.FireGrenadeLauncherParamHash, 0.45f / self.attackSpeedStat);
            }
            else
            {
                BaseToolbotPrimarySkillStateMethods.PlayGenericFireAnim<FireBuzzsaw>(self, self.gameObject, self.skillLocator, 0.45f / self.attackSpeedStat);
            }
            Util.PlaySound(BuzzsawEndlag.attackSoundString, self.gameObject);
            if (self.isAuthority)
            {
                // Pushes the body back along the aim: selfForce 5 times mass, halved on the
                // ground, so a mass of 100 gives 250 grounded or 500 airborne.
                float pushForce = BuzzsawEndlag.selfForce * (self.characterMotor.isGrounded ? 0.5f : 1f) * self.characterMotor.mass;
                self.characterMotor.ApplyForce(-aimRay.direction * pushForce, false, false);
            }
        }
        /// <summary>
        /// In dual wield the ray starts at the muzzle transform when one exists; otherwise the ray
        /// is returned unchanged.
        /// </summary>
        public virtual Ray ModifyProjectileAimRay(FireBuzzsaw self, Ray aimRay)
        {
            if (self.isInDualWield)
            {
                Transform muzzleTransform = self.muzzleTransform;
                if (muzzleTransform)
                {
                    aimRay.origin = muzzleTransform.position;
                }
            }
            return aimRay;
        }

        /// <summary>
        /// Compares the state's skill definition with the secondary slot's: a match tags the damage
        /// GenericSecondary, anything else GenericPrimary.
        /// </summary>
        public virtual void ModifyProjectileInfo(FireBuzzsaw self, ref FireProjectileInfo fireProjectileInfo)
        {
            fireProjectileInfo.damageTypeOverride = new DamageTypeCombo?(self.skillDef == self.skillLocator.secondary.skillDef ? RoR2.DamageTypeCombo.GenericSecondary : RoR2.DamageTypeCombo.GenericPrimary);
        }

        /// <summary>
        /// Finds the first SetNextStateToMain call in FireBuzzsaw.FixedUpdate and removes it; the
        /// EntityStateMachine that call would have taken stays on the stack, ldarg.0 pushes the
        /// state, and the delegate uses both to queue a new BuzzsawEndlag.
        /// </summary>
        private void AddEndingState(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (c.TryGotoNext((x) => x.MatchCallOrCallvirt<EntityStateMachine>("SetNextStateToMain")))
            {
                c.Remove();
                c.Emit(OpCodes.Ldarg_0);
                c.EmitDelegate<Action<EntityStateMachine, FireBuzzsaw>>((outer, self) =>
                {
                    BuzzsawEndlag endlag = new BuzzsawEndlag();
                    // Copies the activator slot so the endlag state belongs to the same skill slot
                    // that started the saw.
                    endlag.activatorSkillSlot = self.activatorSkillSlot;
                    outer.SetNextState(endlag);
                });
            }
            else
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.MULT.PowersawRework: AddEndingState hook failed - Match 1");
        }

        /// <summary>
        /// Read once by the constructor, so it has to be set before PowersawRework is constructed
        /// to turn the rework off.
        /// </summary>
        public static bool enabled = true;
        
        /// <summary>
        /// Recoil window entered after FireBuzzsaw in place of the main state; its static fields
        /// also supply the numbers EnsureEndingSawblade uses when firing.
        /// </summary>
        public class BuzzsawEndlag : BaseToolbotPrimarySkillState
        {
            public override string baseMuzzleName => "MuzzleBuzzsaw";
            protected float duration;

            public static float baseDuration = 0.8f;
            public static float damageCoefficient = 2.5f;
            public static float procCoefficient = 1f;
            public static string attackSoundString = "Play_MULT_m1_grenade_launcher_shoot";
            public static float bloom = 2f;
            public static GameObject projectilePrefab = PowersawRework.buzzsawProj;
            public static float selfForce = 5f;
            public static int FireGrenadeLauncherStateHash = Animator.StringToHash("FireGrenadeLauncher");
            public static int FireGrenadeLauncherParamHash = Animator.StringToHash("FireGrenadeLauncher.playbackRate");
            public static GameObject effectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MuzzleflashSmokeRing);
            public static float force = 150f;
            public static float minSpread = 0f;
            public static float maxSpread = 1f;
            public static float recoilAmplitude = 0.2f;

            public override void OnEnter()
            {
                base.OnEnter();
                // Duration shrinks with attack speed: 0.8 / 2 = 0.4 seconds at attack speed 2.
                this.duration = baseDuration / base.attackSpeedStat;
            }

            public override void FixedUpdate()
            {
                base.FixedUpdate();
                // Only the authority leaves the state, once fixedAge reaches duration.
                if (base.fixedAge >= this.duration && base.isAuthority)
                {
                    this.outer.SetNextStateToMain();
                }
            }

            public override InterruptPriority GetMinimumInterruptPriority()
            {
                return InterruptPriority.Skill;
            }
        }

        /// <summary>
        /// Moves like ProjectileSimple but turns on each impact by reflecting its heading.
        /// </summary>
        public class SimpleBounceProjectile : ProjectileSimple, IProjectileImpactBehavior
        {
            public int maxBounces = -1;
            protected int currentBounces = 0;
            public GameObject worldImpactSpark;

            public void OnProjectileImpact(ProjectileImpactInfo impactInfo)
            {
                // A negative maxBounces skips counting; with maxBounces 2 the third impact raises
                // currentBounces to 3 and destroys the object.
                if (maxBounces >= 0)
                {
                    currentBounces++;

                    if (currentBounces > maxBounces)
                    {
                        // Unity defers Destroy to the end of the frame, so the effect and
                        // reflection below still run for this impact.
                        Destroy(base.gameObject);
                    }
                }

                if (worldImpactSpark != null)
                {
                    // The spark faces back along the incoming path, since forward is read before
                    // the reflection.
                    EffectManager.SimpleImpactEffect(worldImpactSpark, impactInfo.estimatedPointOfImpact, -transform.forward, true);
                }

                Vector3 normal = impactInfo.estimatedImpactNormal;

                // Reflects the heading about the impact normal, then resets the overlap attack on
                // the same object.
                transform.forward = Vector3.Reflect(transform.forward, normal);
                GetComponent<ProjectileOverlapAttack>().ResetOverlapAttack();
            }
        }
    }
}
