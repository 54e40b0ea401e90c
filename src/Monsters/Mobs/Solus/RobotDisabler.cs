/*
 * Replaces the Defective Unit's detonate skill with DetonateWithIndicator and removes the unit's
 * health regen. The state is registered with R2API first. If registration fails, the constructor
 * logs and returns, so neither the skill nor the regen is changed. The state follows a fixed
 * timeline measured by fixedAge. It shows a charge indicator on entry, explodes once after
 * chargeTime, plays a second sound at soundTime, and returns to the main state after chargeTime +
 * cooldownTime, removing the indicator on exit.
 */
using EntityStates;
using EntityStates.DefectiveUnit;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.ContentManagement;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotDisabler
    {
        public RobotDisabler()
        {
            bool result;
            SerializableEntityStateType state = ContentAddition.AddEntityState<DetonateWithIndicator>(out result);

            if (!result)
            {
                Debug.LogError("RainstormRefinery.Monsters.Mobs.RobotDisabler: Custom Entity State failed to load");
                return;
            }

            // Every user of this SkillDef now enters the registered state instead of its previous
            // activation state.
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.DefectiveUnitDetonate).activationState = state;
            

            CharacterBody disablerdrone = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DefectiveUnitBody).GetComponent<CharacterBody>();
            disablerdrone.baseRegen = 0f;
            disablerdrone.levelRegen = 0f;
        }

        /// <summary>
        /// With the values below, the unit detonates just after 1.845 s, plays the jump sound after
        /// 2.6 s, and leaves the state after 1.845 + 2.6 = 4.445 s.
        /// </summary>
        public class DetonateWithIndicator : DefectiveUniBaseState
        {
            public static float chargeTime = 1.845f;
            /// <summary>
            /// These static prefabs are loaded when the class is first used, not when the skill is
            /// entered.
            /// </summary>
            public static GameObject chargeEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DetonateChargeVFX);
            public static GameObject detonateVFX = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DetonateVFX);
            public static float cooldownTime = 2.6f;
            public static float damageCoefficient = 1f;
            public static float soundTime = 2.6f;

            private bool _hasDetonated;
            private bool _hasPlayedSound;
            private GameObject currentDetonateIndicator;

            public override float AccumulatedSkillSpan => chargeTime + cooldownTime;



            public override void OnEnter()
            {
                base.OnEnter();
                EffectData detonateVFXData = new EffectData
                {
                    origin = base.gameObject.transform.position,
                    rootObject = base.gameObject
                };

                if (chargeEffectPrefab)
                {
                    // The indicator is kept so OnExit can remove it. It is spawned only when the
                    // prefab loaded.
                    this.currentDetonateIndicator = EffectManager.GetAndActivatePooledEffect(chargeEffectPrefab, base.gameObject.transform.position, base.gameObject.transform.rotation).gameObject;
                }

                // Zeroing the motor velocity stops any movement the unit had when it started
                // charging.
                base.characterMotor.velocity = Vector3.zero;
                base.PlayCrossfade("Gesture, Override", "DetonateCharge", "DetonateCharge.playbackRate", DetonateWithIndicator.chargeTime, 0.25f);
            }

            public override void FixedUpdate()
            {
                base.FixedUpdate();
                // The _hasDetonated flag makes the explosion happen once, even though the age
                // check stays true on each later tick.
                if (base.fixedAge > chargeTime && !this._hasDetonated)
                {
                    this._hasDetonated = true;
                    EffectData effectData = new EffectData
                    {                        
                        origin = base.gameObject.transform.position

                    };
                    // The effect and sound run on every instance. The damage below runs only on
                    // the authority, so the blast is applied once.
                    EffectManager.SpawnEffect(detonateVFX, effectData, false);

                    Util.PlaySound("Play_defectiveUnit_attack_melee_explosion", base.gameObject);

                    if (base.isAuthority)
                    {
                        BlastAttack blastAttack = new BlastAttack();
                        blastAttack.position = base.gameObject.transform.position;
                        blastAttack.attacker = base.gameObject;
                        blastAttack.teamIndex = base.characterBody.teamComponent.teamIndex;
                        // The blast has a 12 unit radius, no falloff and no knockback, and deals 1
                        // × damageStat to all targets in range.
                        blastAttack.radius = 12f;
                        blastAttack.baseDamage = damageCoefficient * base.damageStat;
                        blastAttack.damageType = DamageTypeExtended.WagerysCurse;
                        blastAttack.procCoefficient = 1f;
                        blastAttack.crit = base.RollCrit();
                        blastAttack.baseForce = 0f;
                        blastAttack.falloffModel = BlastAttack.FalloffModel.None;
                        blastAttack.attackerFiltering = AttackerFiltering.NeverHitSelf;
                        blastAttack.damageColorIndex = DamageColorIndex.Default;                        
                        blastAttack.Fire();
                    }
                    base.PlayCrossfade("Gesture, Override", "DetonateCooldown", "DetonateCooldown.playbackRate", cooldownTime, 0.25f);
                }

                if (base.fixedAge > soundTime && !this._hasPlayedSound)
                {
                    this._hasPlayedSound = true;
                    Util.PlaySound("Play_defectiveUnit_jump", base.gameObject);
                }

                // AccumulatedSkillSpan is 4.445 s, so the state always lasts past the detonation
                // and the sound before handing back to main.
                if (base.fixedAge > this.AccumulatedSkillSpan)
                {
                    this.outer.SetNextStateToMain();
                    return;
                }
            }

            public override void OnExit()
            {
                base.OnExit();
                // The indicator is destroyed here whether the state ran to the end or was
                // interrupted. Interruption needs at least PrioritySkill.
                if (this.currentDetonateIndicator != null)
                {
                    Destroy(this.currentDetonateIndicator);
                    return;
                }
            }
            public override InterruptPriority GetMinimumInterruptPriority()
            {
                return InterruptPriority.PrioritySkill;
            }
        }
    }
}
