/*
 * Retunes the Halcyonite enemy when constructed: it changes the Golden Slash timing, push and
 * hitbox, registers a custom whirlwind dash state and points the Whirlwind Rush skill at it, then
 * reshapes the AI drivers that choose between its attacks. The nested HalcyoniteWhirlwind is a
 * server-driven state machine. After a short hovering windup it searches for the nearest enemy,
 * turns toward it, dashes at a fixed speed to a point just short of it, slows down and drops back
 * to the ground. From the end of the windup until it leaves the state, it fires a damaging blast
 * around itself every 0.2 seconds. OnEnter raises the motor's anti-gravity and flight counters,
 * and the landing step and OnExit lower them again.
 */
using EntityStates;
using RoR2;
using R2API;
using RoR2.Audio;
using RoR2.CharacterAI;
using UnityEngine;
using UnityEngine.Networking;
using System.Linq;

using RainstormRefinery.Utils;

using static UnityEngine.UI.GridLayoutGroup;


namespace RainstormRefinery.Monsters.Mobs
{
    public class HalcyoniteEnemy
    {
        /// <summary>
        /// Read only by the constructor, so it must be set before the constructor runs to have any
        /// effect.
        /// </summary>
        public static bool enabled = true;

        public HalcyoniteEnemy() 
        {
            if (!enabled) return;

            // Both edits target the Golden Slash state asset, with the new values passed as
            // strings.
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Halcyonite/EntityStates.HalcyoniteMonster.GoldenSlash.asset", "baseDuration", "2");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Halcyonite/EntityStates.HalcyoniteMonster.GoldenSlash.asset", "pushAwayForce", "1000");

            //Make Swing Hitboxes bigger
            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HalcyoniteBody).GetComponent<CharacterBody>();
            HitBoxGroup[] bodyHitboxes = body.GetComponentsInChildren<HitBoxGroup>();
            foreach (HitBoxGroup hitBoxGroup in bodyHitboxes)
            {
                if (hitBoxGroup.groupName == "GoldenSlash")
                {
                    // Only the first hitbox of the group is reshaped: the box becomes 12 wide, 3
                    // tall and 10 deep, centred 1.5 up and 3 forward of its parent.
                    Transform hitbox = hitBoxGroup.hitBoxes[0].transform;
                    hitbox.localScale = new Vector3(12, 3, 10);
                    hitbox.localPosition = new Vector3(0, 1.5f, 3);
                }
            }

            //Load Custom Entity States
            bool ok = false;
            SerializableEntityStateType whirlwindState = ContentAddition.AddEntityState<HalcyoniteWhirlwind>(out ok);
            // On failure the constructor returns here, so neither the skill definitions nor the AI
            // drivers below are changed.
            if (!ok)
            {
                UnityEngine.Debug.LogError($"{GetType().FullName}: Custom Entity State failed to load");
                return;
            }

            // From here on, activating Whirlwind Rush enters HalcyoniteWhirlwind.
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(AssetLibrary.SkillDef.HalcyoniteMonsterWhirlwindRush).activationState = whirlwindState;
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(AssetLibrary.SkillDef.HalcyoniteMonsterWhirlwindRush).isCooldownBlockedUntilManuallyReset = false;
            // The Tri Laser cooldown starts when the skill ends rather than when it begins.
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(AssetLibrary.SkillDef.HalcyoniteMonsterTriLaser).beginSkillCooldownOnSkillEnd = true;

            //  Edit the AI Driver to actually play, past a certain range dash then attack, if all goes well edit the driver that fires the main gun to
            // be less of a mad dash and more of a strafe.
            GameObject halcyonitesMaster = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HalcyoniteMaster);
            AISkillDriver[] halcyoniteAISkillDriver = halcyonitesMaster.GetComponents<AISkillDriver>();
            // Drivers are matched by customName; a driver with any other name is left as it is.
            foreach (AISkillDriver skillDriver in halcyoniteAISkillDriver)
            {
                if (skillDriver.customName == "Golden Slash")
                {
                    // Keeps Golden Slash selected for at least 2 seconds, the same value given to
                    // the slash's baseDuration above. It can't be picked twice in a row, and the
                    // body creeps toward its target at a fifth of normal move input.
                    skillDriver.driverUpdateTimerOverride = 2f;
                    skillDriver.noRepeat = true;
                    skillDriver.moveInputScale = 0.2f;
                    skillDriver.movementType = AISkillDriver.MovementType.ChaseMoveTarget;
                }
                else if (skillDriver.customName == "Golden Swipe")
                {
                    // Disabling the driver means the AI never picks Golden Swipe.
                    skillDriver.enabled = false;
                }
                else if (skillDriver.customName == "WhirlwindRush")
                {
                    // Whirlwind Rush is only chosen when the target is at least 5 units away.
                    skillDriver.minDistance = 5f;
                }
                else if (skillDriver.customName == "TriLaser")
                {
                    // Tri Laser needs at least 20 units of distance and strafes slowly around the
                    // target instead of closing in.
                    skillDriver.minDistance = 20;
                    skillDriver.moveInputScale = 0.2f;
                    skillDriver.movementType = AISkillDriver.MovementType.StrafeMovetarget;
                }
                else if (skillDriver.customName == "Follow Target")
                {
                    // Follow Target is re-evaluated every half second and only applies within 30
                    // units.
                    skillDriver.driverUpdateTimerOverride = 0.5f;
                    skillDriver.maxDistance = 30;
                }
            }
        }

        public class HalcyoniteWhirlwind : BaseState
        {
            /// <summary>
            /// Tuning values shared by every instance; distances are in world units and durations
            /// are measured against the state's fixedAge.
            /// </summary>
            public static float smallHopVelocity = 9f;
            public static float windupDuration = 0.8f;
            public static GameObject whirlWindVortexVFXPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.WhirlWindHalcyoniteVortexVFX);
            public static LoopSoundDef loopSoundDef = GetAssetPaths.Load<LoopSoundDef>(AssetLibrary.LoopSoundDef.lsdHalcyoniteWhirlwind);
            public static float findTargetRotateDuration = 0.5f;
            public static float maxSearchDist = 100;
            /// <summary>
            /// Used directly as the dash velocity in units per second; it is not scaled by the
            /// body's move speed.
            /// </summary>
            public static float dashSpeedCoefficient = 24f;
            /// <summary>
            /// Also scales damage: each blast deals body damage times 0.2, and five blasts land per
            /// second, so the total per second equals the body's damage.
            /// </summary>
            public static float attackInterval = 0.2f;
            public static float attackRadius = 10f;
            public static float decelerateDuration = 1f;
            public static float baseForce = 1500;
            /// <summary>
            /// Caps total time spent in Dash; after 2.3 seconds the dash ends even if the target
            /// point was not reached.
            /// </summary>
            public static float dashSafeExitDuration = 2.3f;



            /// <summary>
            /// Phases advance in the declared order, and no code path moves back to an earlier
            /// phase.
            /// </summary>
            public enum PursuitState
            {
                Windup,
                Find_Target,
                Dash,
                Decelerate,
                Land
            }

            private PursuitState state;
            private CharacterBody targetBody;
            /// <summary>
            /// Facing at the moment a target was found; the starting point of the turn in
            /// UpdateFindTarget.
            /// </summary>
            private Vector3 startForwardDirt;
            /// <summary>
            /// Fixed once when the target is found, so the dash heads to where the target stood
            /// then, not where it moves later.
            /// </summary>
            private Vector3 targetPos;
            private float findTargetTimeStamp;
            private float attackTimeStamp;
            private float startDecelerateTimeStamp;

            /// <summary>
            /// Let the one-time setup in UpdateLand and StartDash run only once.
            /// </summary>
            private bool startedLand = false;
            private bool startedDash = false;
            private Vector3 targetMoveDirt;
            /// <summary>
            /// fixedAge at which UpdateFindTarget may run again.
            /// </summary>
            private float timeUntilNextSearch = 0f;
            private const float searchCooldown = 0.2f;
            /// <summary>
            /// Accumulated dash time; it is never reset, so the 2.3 second cap covers all time
            /// spent in Dash.
            /// </summary>
            private float dashSafeOutTime = 0f;
            private GameObject whirlwindVortexInstance;
            private EffectManagerHelper whirlwindVortexInstance_efh;
            private LoopSoundManager.SoundLoopPtr loopSoundPtr;

            public override void OnEnter() 
            {
                PlayCrossfade("FullBody Override", "WhirlwindRushEnter", "WhirlwindRush.playbackRate", windupDuration, 0.1f);
                Util.PlaySound("Play_halcyonite_skill3_start", gameObject);
                SmallHop(characterMotor, smallHopVelocity);
                // The gravity and flight parameters are read into locals, changed and written back
                // so the motor receives the new counts. Raising both counters keeps the body
                // afloat until UpdateLand lowers them.
                CharacterGravityParameters gravityParameter = characterMotor.gravityParameters;
                ++gravityParameter.channeledAntiGravityGranterCount;
                characterMotor.gravityParameters = gravityParameter;
                CharacterFlightParameters flightParameters = characterMotor.flightParameters;
                ++flightParameters.channeledFlightGranterCount;
                characterMotor.flightParameters = flightParameters;
                // Zero removes any walk speed penalty while the state runs; OnExit restores 1.
                characterMotor.walkSpeedPenaltyCoefficient = 0f;
                state = PursuitState.Windup;
            }

            public override void FixedUpdate()
            {
                base.FixedUpdate();

                // Only the server advances the phases and fires blasts, so the return to the main
                // state in UpdateLand also happens only there.
                if (NetworkServer.active)
                {
                    switch (state)
                    {
                        case PursuitState.Windup:
                            if (fixedAge > windupDuration)
                            {
                                ActivateWhirlwind();
                            }
                        // Returning skips UpdateAttack, so no blast fires during the windup,
                        // including the tick that activates the whirlwind.
                        return;
                        case PursuitState.Find_Target:
                        UpdateFindTarget();
                            break;
                        case PursuitState.Dash:
                            UpdateDash();
                            break;
                        case PursuitState.Decelerate:
                            UpdateDecelerate();
                            break;
                        case PursuitState.Land:
                            UpdateLand();
                            break;
                    }
                    if (state != PursuitState.Windup)
                    {
                        // Runs after the phase update, so a blast can also fire on the tick a
                        // phase changes.
                        UpdateAttack();
                    }
                }
            }


            private void ActivateWhirlwind()
            {
                // The phase is set first, so the next tick starts searching even if no effect or
                // sound is available.
                state = PursuitState.Find_Target;

                ChildLocator childLocator = GetModelChildLocator();
                // The vortex is attached to the model's WhirlWindPoint child; if the prefab or
                // that child is missing, no effect is spawned.
                if (whirlWindVortexVFXPrefab != null)
                {
                    Transform vortexPoint = childLocator.FindChild("WhirlWindPoint");
                    if (vortexPoint)
                    {
                        // A pooled effect keeps its EffectManagerHelper so OnExit can hand it
                        // back; otherwise a plain instance is created for OnExit to destroy.
                        if (EffectManager.ShouldUsePooledEffect(whirlWindVortexVFXPrefab))
                        {
                            whirlwindVortexInstance_efh = EffectManager.GetAndActivatePooledEffect(whirlWindVortexVFXPrefab, vortexPoint.position, vortexPoint.rotation, vortexPoint);
                            whirlwindVortexInstance = whirlwindVortexInstance_efh.gameObject;
                            whirlwindVortexInstance.transform.SetParent(vortexPoint);
                        }
                        else
                        {
                            whirlwindVortexInstance = Object.Instantiate(whirlWindVortexVFXPrefab.gameObject, vortexPoint.position, vortexPoint.rotation, vortexPoint);
                        }
                    }
                }
                if (loopSoundDef)
                {
                    // The pointer is kept so OnExit can stop the loop.
                    loopSoundPtr = LoopSoundManager.PlaySoundLoopLocal(gameObject, loopSoundDef);
                }
            }

            private void UpdateAttack()
            {
                // attackTimeStamp starts at 0, so the first call after the windup fires at once.
                if (fixedAge > attackTimeStamp)
                {
                    // Example: a blast at fixedAge 1.0 schedules the next one for after 1.2.
                    attackTimeStamp = fixedAge + attackInterval;

                    BlastAttack blastAttack = new BlastAttack();
                    blastAttack.attacker = base.characterBody.gameObject;
                    blastAttack.inflictor = base.characterBody.gameObject;
                    blastAttack.teamIndex = base.characterBody.teamComponent.teamIndex;
                    blastAttack.position = transform.position;
                    // A proc coefficient of 0 means the blasts trigger no on-hit item effects.
                    blastAttack.procCoefficient = 0;
                    blastAttack.radius = attackRadius;
                    blastAttack.baseForce = baseForce;
                    // Example: a body damage of 20 gives 4 damage per blast, or 20 per second over
                    // five blasts.
                    blastAttack.baseDamage = base.characterBody.damage * attackInterval;
                    blastAttack.bonusForce = Vector3.zero;
                    blastAttack.crit = false;
                    blastAttack.damageType = DamageType.Generic;
                    // Without falloff, every target inside the 10 unit radius takes the full
                    // amount.
                    blastAttack.falloffModel = BlastAttack.FalloffModel.None;
                    blastAttack.attackerFiltering = AttackerFiltering.Default;
                    blastAttack.Fire();
                }
            }

            private void UpdateLand()
            {
                // The counters raised in OnEnter are lowered once, on the first Land tick, so
                // gravity brings the body down.
                if (!startedLand)
                {
                    CharacterGravityParameters gravityParameter = characterMotor.gravityParameters;
                    --gravityParameter.channeledAntiGravityGranterCount;
                    characterMotor.gravityParameters = gravityParameter;
                    CharacterFlightParameters flightParameters = characterMotor.flightParameters;
                    --flightParameters.channeledFlightGranterCount;
                    characterMotor.flightParameters = flightParameters;
                    startedLand = true;
                }
                // The state ends only once the motor reports ground contact.
                if (characterMotor.isGrounded)
                {
                    this.outer.SetNextStateToMain();
                }
            }

            private void UpdateDecelerate()
            {
                // Deceleration lasts 1 second and ends early if the target is gone; either way the
                // body moves on to landing.
                if (fixedAge > startDecelerateTimeStamp + decelerateDuration || !targetBody)
                {
                    state = PursuitState.Land;
                    return;
                }

                // Speed falls linearly from 24 to 0 over the second; for example, 0.25 seconds in
                // gives 18 units per second.
                float currSpeed = Mathf.Lerp(dashSpeedCoefficient, 0, (fixedAge - startDecelerateTimeStamp) / decelerateDuration);
                // Unlike the dash, this steers toward the target's current feet, so the slowdown
                // follows a moving target.
                Vector3 moveDirt = (targetBody.footPosition - transform.position).normalized;

                characterMotor.velocity = moveDirt * currSpeed;
                characterDirection.moveVector = moveDirt;
            }
            private void UpdateDash()
            {
                if (!startedDash) StartDash();

                // Inside FixedUpdate, Time.deltaTime is the fixed step, so this sums the time
                // spent dashing.
                dashSafeOutTime += Time.deltaTime;
                if (dashSafeOutTime > dashSafeExitDuration)
                {
                    state = PursuitState.Decelerate;
                    startDecelerateTimeStamp = fixedAge;
                    startedDash = false;
                    return;
                }
                // Velocity is overwritten each tick, keeping a constant 24 units per second along
                // the direction fixed in StartDash.
                characterMotor.velocity = targetMoveDirt.normalized * dashSpeedCoefficient;
                CheckIfArrived();
            }

            private void CheckIfArrived()
            {
                // The dot product turns negative once the body has moved past targetPos along the
                // dash direction. Example: dashing along (-1,0,0) toward (2,0,0), at position
                // (1.5,0,0) the remaining vector is (0.5,0,0) and the dot is -0.5, so the dash
                // ends.
                bool passedTarget = Vector3.Dot(targetPos - transform.position, targetMoveDirt) < 0;
                if (passedTarget)
                {
                    state = PursuitState.Decelerate;
                    startDecelerateTimeStamp = fixedAge;
                    startedDash = false;
                }

            }

            private void StartDash()
            {
                startedDash = true;
                // The direction is taken once here and held for the whole dash.
                targetMoveDirt = (targetPos - transform.position).normalized;
                characterDirection.moveVector = targetMoveDirt;
                // Restarting the attack timer makes the next blast fire on the following tick,
                // since UpdateAttack needs fixedAge to exceed the stamp.
                attackTimeStamp = fixedAge;
            }

            private void UpdateFindTarget()
            {
                {
                    // The throttle guards the whole method, so both the search and the turn toward
                    // the target update only every 0.2 seconds.
                    if (fixedAge < timeUntilNextSearch) return;
                    timeUntilNextSearch = fixedAge + searchCooldown;
                    // With no target yet, a call only searches; turning starts on a later call.
                    if (!targetBody)
                    {
                        var bullseyeSearch = new BullseyeSearch()
                        {
                            maxDistanceFilter = maxSearchDist,
                            searchOrigin = transform.position,
                            sortMode = BullseyeSearch.SortMode.Distance
                        };

                        // Without a team component, the search targets every team except neutral.
                        if (teamComponent != null)
                        {
                            bullseyeSearch.teamMaskFilter = TeamMask.GetEnemyTeams(GetTeam());
                        }
                        else
                        {
                            bullseyeSearch.teamMaskFilter = TeamMask.allButNeutral;
                        }

                        bullseyeSearch.RefreshCandidates();


                        // Results are sorted by distance, so the first hurt box belongs to the
                        // nearest enemy within 100 units. If none is found, the state stays in
                        // Find_Target and searches again after the cooldown.
                        HurtBox hurtBox = bullseyeSearch.GetResults().FirstOrDefault<HurtBox>();
                        if (hurtBox != null)
                        {
                            targetBody = hurtBox.healthComponent.body;
                            // The destination sits 2 units short of the target's feet, on the line
                            // back toward this body. Example: this body at (10,0,0) and target
                            // feet at (0,0,0) give targetPos (2,0,0).
                            targetPos = targetBody.footPosition + (transform.position - targetBody.footPosition).normalized * 2;
                            findTargetTimeStamp = fixedAge;
                            startForwardDirt = characterDirection.forward;
                        }
                        return;
                    }

                    // After 0.5 seconds of turning, the dash begins on the next tick.
                    if ((fixedAge - findTargetTimeStamp) > findTargetRotateDuration)
                    {
                        state = PursuitState.Dash;
                        return;
                    }

                    Vector3 targetForward = (targetPos - transform.position).normalized;
                    // Progress runs from 0 to 1 over findTargetRotateDuration; because of the
                    // throttle it advances in roughly 0.2 second steps, such as 0.4 then 0.8.
                    float currProg = (fixedAge - findTargetTimeStamp) / findTargetRotateDuration;
                    characterDirection.moveVector = Vector3.Lerp(startForwardDirt, targetForward, currProg);


                }
            }

            public override void OnExit()
            {
                // OnExit runs however the state ends, so it sets both counters to zero instead of
                // relying on UpdateLand having lowered them.
                DisableAntiGravity();
                characterMotor.walkSpeedPenaltyCoefficient = 1f;
                // Zeroing velocity keeps dash momentum from carrying into the next state.
                characterMotor.velocity = Vector3.zero;
                PlayCrossfade("FullBody Override", "WhirlwindRushExit", "WhirlwindRush.playbackRate", 1f, 0.1f);
                Util.PlaySound("Play_halcyonite_skill3_end", gameObject);
                if (loopSoundPtr.isValid)
                {
                    LoopSoundManager.StopSoundLoopLocal(loopSoundPtr);
                    loopSoundPtr = default;
                }
                characterBody.RecalculateStats();
                // Hands a pooled vortex back through its helper, or destroys a plain instance.
                EffectManager.ReturnToPoolOrDestroyInstance(whirlwindVortexInstance_efh, ref whirlwindVortexInstance);
            }

            private void DisableAntiGravity()
            {
                CharacterGravityParameters gravityParameter = characterMotor.gravityParameters;
                gravityParameter.channeledAntiGravityGranterCount = 0;
                characterMotor.gravityParameters = gravityParameter;
                CharacterFlightParameters flightParameters = characterMotor.flightParameters;
                flightParameters.channeledFlightGranterCount = 0;
                characterMotor.flightParameters = flightParameters;
            }

            public override InterruptPriority GetMinimumInterruptPriority()
            {
                // Only interrupts of PrioritySkill or higher can cut the whirlwind short.
                return InterruptPriority.PrioritySkill;
            }

        }
    }
}
