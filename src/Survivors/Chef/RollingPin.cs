/*
 * Replaces CHEF's Roll/Roly Poly utility with a custom entity state and gives its hits a follow-up
 * debuff. The RollingPin constructor loads both roll skill definitions, registers RolyPolyReworked
 * and makes it their activation state, then subscribes a global hit handler. RolyPolyReworked runs
 * two phases inside one state: a charge phase that fills gearCharge over time and picks a gear
 * level, then a rolling phase whose damage, knockback, speed and duration grow with that level.
 * The two phases hand off through flags on the shared ChefController (rolyPolyStarted,
 * rolyPolyGearCharge), and on-hit effects come from modded damage types that the attack carries
 * and the hit handler reads.
 */
using EntityStates;
using EntityStates.Chef;
using R2API;
using R2API.Utils;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Rendering.PostProcessing;
using static UnityEngine.UI.GridLayoutGroup;

namespace RainstormRefinery.Survivors.Chef
{
    public class RollingPin
    {
        public static bool enabled = true;
        /// <summary>
        /// Reserved once, when the class is first used; every roll attack carries it, and the hit
        /// handler uses it to apply the rolled debuff.
        /// </summary>
        public static DamageAPI.ModdedDamageType ChefUtilityDamage = DamageAPI.ReserveDamageType();
        /// <summary>
        /// Added only to boosted roll attacks, so only boosted hits apply Oiled.
        /// </summary>
        public static DamageAPI.ModdedDamageType ChefInflictOilOnHit = DamageAPI.ReserveDamageType();
        /// <summary>
        /// The two skills are made non-combat even when the rework is disabled; the keyword,
        /// description, state and hook changes below run only when enabled is true.
        /// </summary>
        public RollingPin()
        {
            SkillDef rollyPoly = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefRolyPoly);
            SkillDef rollyPolyBoosted = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefRolyPolyBoosted);

            rollyPoly.isCombatSkill = false;
            rollyPolyBoosted.isCombatSkill = false;

            if (!enabled)
                return;

            // description
            rollyPoly.keywordTokens = new string[]
            {
                "KEYWORD_STUNNING",
                "CHEF_UTILITY_BOOST_DESCRIPTION_REFINERY",
            };

            // Boosted description keys get a suffix, so the localization must define the suffixed
            // token or the key shows as raw text.
            rollyPolyBoosted.skillDescriptionToken += "_REFINERY";

            bool registerResult;
            var RolyPolyReworkedState = ContentAddition.AddEntityState<RolyPolyReworked>(out registerResult);

            // If registration fails, the skills keep their existing activation state and no hit
            // hook is added, so the modded damage types are never applied.
            if (!registerResult)
            {
                Debug.LogError("RainstormRefinery.Survivors.Chef.RollingPin: Custom Entity State failed to load");
                return;
            }

            // Both the normal and the boosted skill start the same state; OnEnter decides at run
            // time whether the boosted path is used.
            rollyPoly.activationState = RolyPolyReworkedState;
            rollyPolyBoosted.activationState = RolyPolyReworkedState;

            // Handlers run for every global hit, so the checks inside must stay cheap and must
            // ignore hits without the modded damage types.
            SharedHooks.Handle_GlobalHitEvent_Actions += ChefApplyRollingFlag;
        }

        /// <summary>
        /// Each modded type is checked on its own, so a boosted roll hit carries both types and
        /// gets both buffs: CookingRolled for 100 seconds and Oiled for 10 seconds.
        /// </summary>
        private void ChefApplyRollingFlag(
            CharacterBody victim,
            CharacterBody attacker,
            DamageInfo damageInfo)
        {
            if (DamageAPI.HasModdedDamageType(ref damageInfo.damageType, ChefUtilityDamage))
            {
                victim.AddTimedBuff(DLC2Content.Buffs.CookingRolled, 100f);
            }

            if (DamageAPI.HasModdedDamageType(ref damageInfo.damageType, ChefInflictOilOnHit))
            {
                victim.AddTimedBuff(DLC2Content.Buffs.Oiled, 10f);
            }
        }

        /// <summary>
        /// Runs as a main-style state so the player can still move and jump. FixedUpdate stays in
        /// the charge phase until chefController.rolyPolyStarted is set, then switches once to the
        /// rolling phase, which ends the state when its timer runs out.
        /// </summary>
        public class RolyPolyReworked : GenericCharacterMain
        {
            /// <summary>
            /// Base values at gear level 0; each "LvlUp" and "PerGear" value is added once per gear
            /// level in StartRolyPoly.
            /// </summary>
            public static float baseDuration = 2.5f;
            public static float baseDurationLvlUp = 0.5f;
            public static float turnSpeed = 10f;
            public static float speedMultiplier = 1.8f;
            public static float speedMultiplierLvlUp = 0.2f;
            public static float chargeDamageCoefficient = 3f;
            public static float additionalChargeDamageCoefficientPerGear = 1f;
            public static float awayForceMagnitude = 2000f;
            public static float upwardForceMagnitude = 2000f;

            public static GameObject impactEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefUtilityImpactVFX);
            public static GameObject impactEffectBoostedPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefUtilityImpactVFXBoosted);

            public static float hitPauseDuration = 0.04f;
            public static float recoilAmplitude = 1f;
            public static string endSoundString = "Play_chef_skill3_end";

            public static float knockbackForce = 1500f;
            public static float knockbackForceLvlUp = 750f;

            public static GameObject startEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefUtilityStartEndVFX);
            public static GameObject midEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefUtilityAirStreakVFX);
            public static GameObject endEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefUtilityEndVFX);

            public static GameObject skiddingVFX1 = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RolyPolySkiddingVFX);

            public static string chargeLevelSFX1 = "Play_chef_skill3_charge1";
            public static string chargeLevelSFX2 = "Play_chef_skill3_charge2";
            public static string chargeLevelSFX3 = "Play_chef_skill3_charge3";

            public static GameObject explosionPrefab1 = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RolyPolyChargeExplosionVFX);
            public static GameObject explosionPrefab2 = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RolyPolyChargeStrongerExplosionVFX);
            public static GameObject explosionPrefab3 = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RolyPolyChargeStrongestExplosionVFX);

            public static float explodeRadiusVFX = 4f;
            public static float smallHopVelocity = 14f;

            /// <summary>
            /// Time in seconds to fill gearCharge from 0 to 1 at attack speed 1;
            /// StartChargeRolyPoly divides it by attack speed.
            /// </summary>
            public static float baseChargeDuration = 2f;

            /// <summary>
            /// Gear-shift effects are skipped while gearCharge is below this fraction.
            /// </summary>
            public static float minChargeForChargedAttack = 0.1f;
            public static float walkSpeedCoefficient = 0.4f;

            private static GameObject OilPoolPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefImpactOil);
            /// <summary>
            /// Minimum seconds between oil pools dropped by a boosted roll on the ground.
            /// </summary>
            public static float oilStopWatchReset = 0.2f;

            #region Variables
            /// <summary>
            /// gearCharge fractions that map to gear levels 1, 2 and 3; the first value is also the
            /// step by which gearToChargeProgress advances.
            /// </summary>
            private const float FIRST_CHARGE_TRESHOLD = 0.3f;
            private const float SECOND_CHARGE_TRESHOLD = 0.6f;
            private const float THIRD_CHARGE_TRESHOLD = 0.9f;

            private uint soundID;
            protected float chargeDuration { get; private set; }

            private float duration;

            private float hitPauseTimer;
            private Vector3 idealDirection;
            private OverlapAttack attack;
            private bool inHitPause;

            private float chargeDamageCoefficientTemp;
            private float speedMultiplierTemp;
            private float knockBackForceTemp;
            private float baseDurationTemp;

            private float rolyPolyStopWatch;
            private bool hasSuperJump;
            private int originalLayer;

            private int gearShiftLevel;

            Transform modelTransform;
            GameObject midEffectInstance;
            EffectManagerHelper rolyPolyChargeFXReference;

            private ChefController chefController;

            public float gearCharge;
            private bool hasRolyPolyStarted;
            private bool hasFinishedCharging;
            /// <summary>
            /// Holds boost-consumption callbacks; OnEnter adds the controller's completion handler
            /// and invokes it at once.
            /// </summary>
            private delegate void ChefSkillFinished();
            private ChefSkillFinished chefSkillFinishedDelegate;

            public float oilTrailStopwatch;
            #endregion


            #region Overriden Methods
            /// <summary>
            /// Sets up the boost path before StartChargeRolyPoly, because the charge time depends
            /// on hasBoost (shortened to 15% when boosted).
            /// </summary>
            public override void OnEnter()
            {
                base.OnEnter();
                this.chefController = base.characterBody.GetComponent<ChefController>();
                base.GetModelAnimator().SetBool("isInRolyPoly", true);

                bool BoostConsumption = this.chefController.TryLockBoostConsumption();
                // TryLockBoostConsumption is called before the other checks, and a successful lock
                // is required in both branches: either the body has the Boosted buff, or this is
                // the authority and Yes Chef is active.
                this.hasBoost = (base.characterBody.HasBuff(DLC2Content.Buffs.Boosted) && BoostConsumption || base.isAuthority && this.chefController.isInYesChef && BoostConsumption);
                if (this.hasBoost)
                {
                    this.chefSkillFinishedDelegate += this.chefController.OnBoostConsumptionComplete;
                    if (NetworkServer.active)
                    {
                        // Buffs change only on the server; clients read hasBoost from the lock and
                        // the buff check above.
                        base.characterBody.RemoveBuff(DLC2Content.Buffs.Boosted);
                    }
                    this.chefSkillFinishedDelegate?.Invoke();
                }

                this.StartChargeRolyPoly();
            }

            /// <summary>
            /// Without a ChefController nothing runs; OnEnter would already have failed on it,
            /// since it uses the controller without a check.
            /// </summary>
            public override void FixedUpdate()
            {
                base.FixedUpdate();

                if (this.chefController == null)
                    return;

                if (this.chefController.rolyPolyStarted)
                {
                    // hasFinishedCharging makes the charge-to-roll switch run once: charge effects
                    // are released, then the roll is set up and its first attack is built in the
                    // same tick.
                    if (!this.hasFinishedCharging)
                    {
                        this.hasFinishedCharging = true;
                        ExitChargeRolyPoly();
                        StartRolyPoly();
                    }
                    RolyPolyFixedUpdate();
                }
                else
                {
                    ChargeRolyFixedUpdate();
                }
            }

            /// <summary>
            /// ExitRolyPoly runs on every exit, including one during the charge phase, so it resets
            /// all controller flags and sounds, whether or not rolling began.
            /// </summary>
            public override void OnExit()
            {
                ExitRolyPoly();

                if (this.isAuthority)
                {
                    if (this.hasBoost)
                    {
                        // While Yes Chef is still active, its overrides are kept; otherwise the
                        // boosted skill overrides are cleared when the roll ends.
                        if (!this.chefController.yesChefActive)
                        {
                            this.chefController.ClearSkillOverrides();
                        }
                    }
                }

                base.OnExit();
            }
            /// <summary>
            /// After the normal jump handling, one extra vertical boost per roll is allowed. If the
            /// roll has started, the super jump is still available and a jump was received, half of
            /// baseJumpPower is added to the vertical velocity, and the flag is then cleared until
            /// the next StartRolyPoly.
            /// </summary>
            public override void ProcessJump()
            {
                base.ProcessJump(hasSuperJump);

                if (this.hasRolyPolyStarted && this.hasSuperJump && jumpInputReceived)
                {
                    var v = base.characterBody.characterMotor.velocity;
                    v.y += base.characterBody.baseJumpPower * 0.5f;
                    base.characterBody.characterMotor.velocity = v;
                    this.hasSuperJump = false;
                }
            }

            /// <summary>
            /// Applies jump velocity and sound like a normal jump, but skips the jump animation
            /// while boosted. It always counts the jump, fires the global jump event and reports
            /// success.
            /// </summary>
            public override bool TryPerformJump(float horizontalBonus, float verticalBonus)
            {
                GenericCharacterMain.ApplyJumpVelocity(base.characterMotor, base.characterBody, horizontalBonus, verticalBonus, false);

                if (sfxLocator != null && !string.IsNullOrEmpty(sfxLocator.jumpSound))
                {
                    Util.PlaySound(sfxLocator.jumpSound, outer.gameObject);
                }

                if (hasModelAnimator &&
                    !hasBoost)
                {
                    int layerIndex = base.modelAnimator.GetLayerIndex("Body");
                    if (layerIndex >= 0)
                    {
                        // The first jump, and every jump on a body with a single jump, uses
                        // "Jump"; the later air jumps use "BonusJump".
                        if (characterMotor.jumpCount == 0 ||
                            characterBody.baseJumpCount == 1)
                        {
                            base.modelAnimator.CrossFadeInFixedTime("Jump",
                                                                    smoothingParameters.intoJumpTransitionTime,
                                                                    layerIndex);
                        }
                        else
                        {
                            base.modelAnimator.CrossFadeInFixedTime("BonusJump",
                                                                    smoothingParameters.intoJumpTransitionTime,
                                                                    layerIndex);
                        }
                    }
                }

                characterMotor.jumpCount++;
                characterBody.TriggerJumpEventGlobally();

                return true;
            }

            /// <summary>
            /// Only death-priority states can interrupt the roll, so other skills can't cancel it.
            /// </summary>
            public override InterruptPriority GetMinimumInterruptPriority()
            {
                return InterruptPriority.Death;
            }
            #endregion

            #region Rolling Poly States
            //start rolling, kick out of charging
            private void StartRolyPoly()
            {
                // Sets the controller flags, increments the combo and resets air hits, then
                // computes the level-scaled stats before anything that depends on duration, such
                // as the mid effect timer and the attack.
                this.chefController.rolyPolyActive = true;
                this.hasRolyPolyStarted = true;

                this.chefController.IncrementCombo();
                this.chefController.enemiesInAirHit = 0;

                Dice.DiceRecallAndResetStock(base.characterBody, chefController);

                // The layer is saved so ExitRolyPoly can restore it; the team fake layer changes
                // what the body collides with while rolling.
                this.originalLayer = base.gameObject.layer;
                base.gameObject.layer = LayerIndex.GetAppropriateFakeLayerForTeam(base.teamComponent.teamIndex).intVal;
                base.characterMotor?.Motor.RebuildCollidableLayers();

                // Example at gear level 2: damage coefficient 3 + 1·2 = 5, knockback 1500 + 750·2
                // = 3000, speed multiplier 1.8 + 0.2·2 = 2.2, duration 2.5 + 0.5·2 = 3.5 seconds.
                this.chargeDamageCoefficientTemp = chargeDamageCoefficient + additionalChargeDamageCoefficientPerGear * this.chefController.rolyPolyGearCharge;
                this.knockBackForceTemp = knockbackForce + knockbackForceLvlUp * this.chefController.rolyPolyGearCharge;
                this.speedMultiplierTemp = speedMultiplier + speedMultiplierLvlUp * this.chefController.rolyPolyGearCharge;
                this.baseDurationTemp = baseDuration + baseDurationLvlUp * this.chefController.rolyPolyGearCharge;
                this.hasSuperJump = true;

                if (this.hasBoost)
                {
                    // Resetting here makes the first oil pool drop after 0.2 seconds of grounded
                    // rolling.
                    this.oilTrailStopwatch = 0;
                    Util.PlaySound("Play_chef_skill3_boosted_active_loop", base.gameObject);
                    if (NetworkServer.active)
                    {
                        if (base.characterBody.HasBuff(DLC2Content.Buffs.boostedFireEffect))
                        {
                            base.characterBody.RemoveBuff(DLC2Content.Buffs.boostedFireEffect);
                        }
                        if (base.characterBody.HasBuff(DLC2Content.Buffs.boostedFrostEffect))
                        {
                            base.characterBody.RemoveBuff(DLC2Content.Buffs.boostedFrostEffect);
                        }
                    }
                    this.chefController.RemoveSkillOverridesExcept(2);
                }

                Util.PlaySound("Play_chef_skill3_start", base.gameObject);
                base.GetModelAnimator().SetBool("isInRolyPoly", true);

                base.PlayAnimation("Body", "FireRolyPoly", "FireRolyPoly.playbackRate", 1f, 0f);

                duration = baseDurationTemp;

                if (base.isAuthority)
                {
                    // Landing resets the count of enemies hit in the air, so air hits are counted
                    // per airborne stretch.
                    characterMotor.onHitGroundAuthority += CharacterMotor_onHitGroundAuthority;

                    // The first heading is the aim direction flattened onto the ground plane, so
                    // the roll starts where the player looks.
                    Vector2 v = Util.Vector3XZToVector2XY(base.inputBank.aimDirection);

                    base.characterDirection.moveVector = new Vector3(v.x, 0f, v.y).normalized;
                }


                if (base.modelLocator)
                {
                    base.modelLocator.normalizeToFloor = true;
                }
                if (base.characterBody)
                {
                    if (startEffectPrefab && base.isAuthority)
                    {
                        EffectManager.SpawnEffect(startEffectPrefab, new EffectData
                        {
                            origin = base.characterBody.corePosition
                        }, transmit: true);
                    }
                    if (midEffectPrefab)
                    {
                        midEffectInstance = Object.Instantiate(midEffectPrefab, GetModelTransform());
                        // The streak lives exactly as long as the roll; ExitRolyPoly sets its
                        // timer to zero to end it early.
                        midEffectInstance.GetComponent<DestroyOnTimer>().duration = duration;
                    }
                }

                Util.PlaySound("Stop_chef_skill3_charge_loop", base.gameObject);
                PerformAttack();
            }

            //perform roly poly attack authority
            private void PerformAttack()
            {
                // Only the authority builds the OverlapAttack; RolyPolyFixedUpdate returns before
                // touching this.attack on other peers, so it stays null there without causing
                // errors.
                if (!base.isAuthority)
                    return;

                HitBoxGroup hitBoxGroup = null;
                Transform modelTransform = GetModelTransform();

                if (modelTransform)
                {
                    // Hits come from the model's "Charge" hitbox group; if there is none, the
                    // attack keeps a null group.
                    hitBoxGroup = System.Array.Find(modelTransform.GetComponents<HitBoxGroup>(), (HitBoxGroup element) => element.groupName == "Charge");
                }



                this.attack = new RoR2.OverlapAttack();
                this.attack.attacker = base.gameObject;
                this.attack.inflictor = base.gameObject;
                this.attack.teamIndex = base.GetTeam();
                // Damage is fixed when the roll starts: with a damage stat of 12 at gear 2, it is
                // 5 · 12 = 60 per hit.
                this.attack.damage = chargeDamageCoefficientTemp * this.damageStat;
                this.attack.hitEffectPrefab = (this.hasBoost ? RollingPin.RolyPolyReworked.impactEffectBoostedPrefab : RollingPin.RolyPolyReworked.impactEffectPrefab);
                this.attack.forceVector = Vector3.up * RollingPin.RolyPolyReworked.upwardForceMagnitude;
                this.attack.pushAwayForce = this.knockBackForceTemp;
                this.attack.hitBoxGroup = hitBoxGroup;
                this.attack.isCrit = base.RollCrit();
                this.attack.damageType = new DamageTypeCombo(RoR2.DamageType.Stun1s, DamageTypeExtended.Generic, RoR2.DamageSource.Utility);
                DamageAPI.AddModdedDamageType(this.attack, RollingPin.ChefUtilityDamage);

                if (this.hasBoost)
                {
                    DamageAPI.AddModdedDamageType(this.attack, RollingPin.ChefInflictOilOnHit);
                }

                // After 0.5 seconds the same target can be hit again, so a long roll can strike
                // one enemy several times.
                this.attack.retriggerTimeout = 0.5f;
            }

            //reset air hits on landing
            private void CharacterMotor_onHitGroundAuthority(ref CharacterMotor.HitGroundInfo hitGroundInfo)
            {
                // Subscribed in StartRolyPoly on the authority only.
                this.chefController.enemiesInAirHit = 0;
            }

            //after roly poly ends
            private void ExitRolyPoly()
            {
                // These controller flags drive the handoff between the phases; clearing
                // rolyPolyStarted and rolyPolyGearCharge means the next use starts charging again
                // from gear 0.
                this.chefController.enemiesInAirHit = 0;
                this.chefController.rolyPolyStarted = false;
                this.chefController.rolyPolyGearCharge = 0;
                this.chefController.rolyPolyActive = false;
                this.chefController.blockOtherSkills = false;

                // Calling it again is harmless: the pooled effect reference is nulled after its
                // first return.
                ExitChargeRolyPoly();

                //collision
                base.gameObject.layer = this.originalLayer;
                base.characterMotor?.Motor.RebuildCollidableLayers();

                // When the state machine is being destroyed, the end effect and the sprint reset
                // are skipped.
                if (!this.outer.destroying && base.characterBody)
                {
                    if (endEffectPrefab && base.isAuthority)
                    {
                        EffectManager.SpawnEffect(endEffectPrefab, new EffectData
                        {
                            origin = base.characterBody.corePosition
                        }, transmit: true);
                    }
                    base.characterBody.isSprinting = false;
                }

                if (midEffectInstance != null)
                {
                    midEffectInstance.GetComponent<DestroyOnTimer>().duration = 0f;
                }

                if (base.modelLocator)
                {
                    base.modelLocator.normalizeToFloor = false;
                }
                GetModelAnimator().SetBool("isInRolyPoly", false);
                PlayCrossfade("Body", "ExitRolyPoly", 0.1f);

                AkSoundEngine.StopPlayingID(this.soundID);
                if (this.hasBoost)
                {
                    Util.PlaySound("Stop_chef_skill3_boosted_active_loop", base.gameObject);
                }
                Util.PlaySound(endSoundString, base.gameObject);
                Util.PlaySound("Stop_chef_skill3_active_loop", base.gameObject);
                Util.PlaySound("Stop_chef_skill3_charge_loop", base.gameObject);
            }

            //aim into motion direction
            private void UpdateDirection()
            {
                if (inputBank)
                {
                    Vector3 v = inputBank.moveVector;

                    // Movement input takes priority, and aim direction is the fallback; with both
                    // zero, idealDirection keeps its last value.
                    Vector2 a = v != Vector3.zero ? Util.Vector3XZToVector2XY(inputBank.moveVector) : Util.Vector3XZToVector2XY(inputBank.aimDirection);

                    if (a != Vector2.zero)
                    {
                        a.Normalize();
                        idealDirection = new Vector3(a.x, 0f, a.y).normalized;
                    }

                    // Turns gradually instead of snapping: with a 0.02-second step, each tick
                    // moves 20% of the way toward idealDirection.
                    characterDirection.moveVector = Vector3.Lerp(characterDirection.moveVector, idealDirection, Time.deltaTime * turnSpeed);
                }
            }

            //speedboost
            private Vector3 GetIdealVelocity()
            {
                // Speed tracks the current moveSpeed, so speed buffs during the roll still apply,
                // scaled by the multiplier chosen at start.
                return characterDirection.forward * characterBody.moveSpeed * speedMultiplierTemp;
            }

            //main process
            private void RolyPolyFixedUpdate()
            {
                // The timer and the exit run on every peer; SetNextStateToMain ends the state, and
                // OnExit then does the cleanup.
                this.rolyPolyStopWatch += base.GetDeltaTime();
                if (this.rolyPolyStopWatch >= duration)
                {
                    this.outer.SetNextStateToMain();
                    return;
                }

                if (!base.isAuthority)
                    return;

                if (base.characterBody)
                {
                    base.characterBody.isSprinting = true;
                }

                //detonate cd
                if (base.skillLocator.special && base.inputBank.skill4.down && !hasBoost)
                {
                    // While rolling without a boost, holding the special skill fires it if ready.
                    base.skillLocator.special.ExecuteIfReady();
                }

                UpdateDirection();

                if (!this.inHitPause)
                {
                    // Only horizontal velocity is overridden, so gravity and jumps still control
                    // the vertical part.
                    if (this.characterDirection && base.characterMotor && !base.characterMotor.disableAirControlUntilCollision)
                    {
                        Vector3 currentVelocity = base.characterBody.characterMotor.velocity;
                        Vector3 idealVelocity = GetIdealVelocity();
                        base.characterMotor.velocity = new Vector3(idealVelocity.x, currentVelocity.y, idealVelocity.z);
                    }
                    // Fire returns true when this tick's overlap hit something. On the ground, the
                    // roll briefly freezes with recoil; in the air, it pops upward to at least
                    // smallHopVelocity and counts an air hit.
                    if (this.attack.Fire())
                    {
                        if (base.characterMotor.isGrounded)
                        {
                            this.inHitPause = true;
                            hitPauseTimer = hitPauseDuration;

                            base.AddRecoil(-0.25f * recoilAmplitude, -0.25f * recoilAmplitude, -0.25f * recoilAmplitude, 0.25f * recoilAmplitude);
                        }
                        else
                        {
                            base.characterMotor.velocity.y = Mathf.Max(base.characterMotor.velocity.y, smallHopVelocity);
                            chefController.enemiesInAirHit += 1;
                        }
                    }
                    if (this.hasBoost)
                    {
                        this.oilTrailStopwatch += base.GetDeltaTime();
                        // An oil pool is dropped only while grounded; the stopwatch keeps building
                        // in the air, so the first pool lands right after touchdown.
                        if (this.oilTrailStopwatch > oilStopWatchReset && base.characterMotor.isGrounded)
                        {

                            this.oilTrailStopwatch = 0f;

                            FireProjectileInfo fireProjectileInfo = default(FireProjectileInfo);
                            fireProjectileInfo.projectilePrefab = OilPoolPrefab;
                            fireProjectileInfo.crit = base.RollCrit();
                            fireProjectileInfo.force = 0f;
                            // The pool's damage comes from the body's current damage stat, not
                            // from the roll's gear-scaled coefficient.
                            fireProjectileInfo.damage = base.characterBody.damage;
                            fireProjectileInfo.owner = base.gameObject;
                            fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(base.characterDirection.forward, Vector3.up);
                            fireProjectileInfo.position = base.characterBody.footPosition;
                            fireProjectileInfo.damageTypeOverride = DamageTypeCombo.GenericUtility;
                            ProjectileManager.instance.FireProjectile(fireProjectileInfo);
                        }
                    }
                    return;
                }
                // Hit pause: velocity is held at zero until hitPauseTimer drops below zero, and
                // then normal rolling resumes.
                base.characterMotor.velocity = Vector3.zero;
                this.hitPauseTimer -= base.GetDeltaTime();
                if (this.hitPauseTimer < 0f)
                {
                    this.inHitPause = false;
                }
            }
            #endregion

            #region Charging RolyPoly
            /// <summary>
            /// The next gearCharge fraction that triggers a gear shift; it starts at 0.3 and
            /// advances by 0.3 after each shift.
            /// </summary>
            private float gearToChargeProgress = FIRST_CHARGE_TRESHOLD;
            bool hasBoost = false;
            private void StartChargeRolyPoly()
            {
                // Example: at attack speed 1, a full charge takes 2 seconds; at attack speed 2, it
                // takes 1 second; boosted at speed 1, it takes 2 · 0.15 = 0.3 seconds.
                chargeDuration = baseChargeDuration / base.attackSpeedStat;
                if (this.hasBoost)
                {
                    chargeDuration *= 0.15f;
                }

                // Movement is slowed to 40% while charging; ExitChargeRolyPoly restores it to 1.
                base.characterMotor.walkSpeedPenaltyCoefficient = walkSpeedCoefficient;
                base.PlayAnimation("Body", "ChargeRolyPoly", "ChargeRolyPoly.playbackRate", 1f, 0f);

                modelTransform = GetModelTransform();
                ChildLocator childLocator = modelTransform.GetComponent<ChildLocator>();

                if (childLocator)
                {
                    Transform baseTransform = childLocator.FindChild("Base");
                    // A pooled skidding effect is attached to the "Base" child while charging, and
                    // it is returned to the pool on exit.
                    rolyPolyChargeFXReference = EffectManager.GetAndActivatePooledEffect(skiddingVFX1, baseTransform, true);
                }

                // These cached flags feed HandleRotation, which repeats the main state's movement
                // and facing logic during the charge.
                useRootMotion = characterBody && characterBody.rootMotionInMainState && isGrounded
                             || railMotor;

                hasCharacterMotor = characterMotor;
                hasRailMotor = railMotor;
                hasCharacterDirection = characterDirection;
                Util.PlaySound("Play_chef_skill3_charge_start", base.gameObject);
            }

            //vfx on gear up
            private void GearShift()
            {
                // Shifts 0, 1 and 2 pick increasingly strong effects and sounds; any later shift
                // falls through with the strongest effect and no sound.
                GameObject effectprefab = explosionPrefab3;
                switch (gearShiftLevel)
                {
                    case 0:
                        effectprefab = explosionPrefab1;
                        Util.PlaySound(chargeLevelSFX1, base.gameObject);
                        break;
                    case 1:
                        effectprefab = explosionPrefab2;
                        Util.PlaySound(chargeLevelSFX2, base.gameObject);
                        break;
                    case 2:
                        effectprefab = explosionPrefab3;
                        Util.PlaySound(chargeLevelSFX3, base.gameObject);
                        break;
                }
                gearShiftLevel++;
                // The last argument is false, so the effect isn't sent over the network; each peer
                // that reaches this shifts locally.
                EffectManager.SpawnEffect(
                    effectprefab,
                    new EffectData
                    {
                        origin = base.characterBody.footPosition,
                        scale = explodeRadiusVFX,
                    },
                    false);
            }

            //body rot
            private void HandleRotation()
            {
                // With root motion, the motor gets no move direction and animation drives motion;
                // otherwise, input drives the motor directly.
                moveVector = inputBank.moveVector;
                aimDirection = inputBank.aimDirection;
                if (useRootMotion)
                {
                    if (hasCharacterMotor)
                    {
                        characterMotor.moveDirection = Vector3.zero;
                    }
                    if (hasRailMotor)
                    {
                        railMotor.inputMoveVector = moveVector;
                    }
                }
                else
                {
                    if (hasCharacterMotor)
                    {
                        characterMotor.moveDirection = moveVector;
                    }
                    if (hasRailMotor)
                    {
                        railMotor.inputMoveVector = moveVector;
                    }
                }
                if (!hasRailMotor && hasCharacterDirection)
                {
                    if (hasAimAnimator && aimAnimator.aimType == AimAnimator.AimType.Smart)
                    {
                        // With Smart aim, the body faces its movement, or its current facing when
                        // still, and it turns to the aim direction only when aiming and the angle
                        // passes the animator's give-up range.
                        Vector3 facingDirection = (moveVector == Vector3.zero) ? characterDirection.forward : moveVector;
                        float aimAngle = Vector3.Angle(aimDirection, facingDirection);
                        float giveupAngle = Mathf.Max(aimAnimator.pitchRangeMax + aimAnimator.pitchGiveupRange, aimAnimator.yawRangeMax + aimAnimator.yawGiveupRange);
                        characterDirection.moveVector = (characterBody && characterBody.shouldAim && aimAngle > giveupAngle) ? aimDirection : facingDirection;
                    }
                    else
                    {
                        characterDirection.moveVector = (characterBody && characterBody.shouldAim) ? aimDirection : moveVector;
                    }
                }
            }

            //the charging it self
            private void ChargeRolyFixedUpdate()
            {
                // Progress is the fraction of chargeDuration elapsed, clamped to 0..1; it also
                // drives the crosshair spread.
                gearCharge = Mathf.Clamp01(base.fixedAge / chargeDuration);
                characterBody.SetSpreadBloom(gearCharge, true);
                characterBody.SetAimTimer(3f);

                // A gear shift fires each time gearCharge passes the next threshold: at 0.3, 0.6
                // and 0.9. No shift happens below 0.1 or once the charge is full.
                if (gearCharge >= minChargeForChargedAttack && gearCharge != 1f)
                {
                    if (gearCharge >= gearToChargeProgress)
                    {
                        gearToChargeProgress += FIRST_CHARGE_TRESHOLD;
                        GearShift();
                    }
                    //gear up vfx and goes to next charge level
                }

                ChargeRolyAuthorityFixedUpdate();
            }
            private void ChargeRolyAuthorityFixedUpdate()
            {
                if (!base.isAuthority)
                    return;

                // Releasing the utility starts the roll early, but only when not boosted; a
                // boosted charge always runs until gearCharge passes 0.9 and so always ends at
                // gear 3.
                if (((base.inputBank.skill3.justReleased) && !hasBoost) || gearCharge > THIRD_CHARGE_TRESHOLD)
                {
                    //charge level
                    if (gearCharge >= THIRD_CHARGE_TRESHOLD) { gearCharge = 3f; }
                    else if (gearCharge >= SECOND_CHARGE_TRESHOLD) { gearCharge = 2f; }
                    else if (gearCharge >= FIRST_CHARGE_TRESHOLD) { gearCharge = 1f; }
                    else { gearCharge = 0f; }
                    // Example: a release at 0.65 maps to gear 2; any charge below 0.3 maps to gear
                    // 0 and uses the base stats.
                    this.chefController.rolyPolyGearCharge = (int)gearCharge;

                    // Setting this flag makes the next FixedUpdate switch to the rolling phase.
                    this.chefController.rolyPolyStarted = true; //start roly attack
                }

                HandleRotation();
            }

            private void ExitChargeRolyPoly()
            {
                // Both the charge-to-roll switch and ExitRolyPoly call this; the null check
                // returns the pooled effect only once.
                if (rolyPolyChargeFXReference != null)
                {
                    rolyPolyChargeFXReference.ReturnToPool();
                    rolyPolyChargeFXReference = null;
                }

                base.characterMotor.walkSpeedPenaltyCoefficient = 1f;
                Util.PlaySound("Stop_chef_skill3_charge_loop", base.gameObject);
            }
            #endregion
        }
    }
}
