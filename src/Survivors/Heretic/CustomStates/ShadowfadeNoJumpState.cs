/*
 * Runs a timed fade in place of the character's main state. OnEnter raises counters, adds
 * server-side buffs and sets the walk speed multiplier. FixedUpdate heals on the server and, on
 * the authority, forces sprinting and returns to the main state once fixedAge reaches the
 * duration. OnExit reverses each change, using the hurtbox group and model that OnEnter stored so
 * it undoes exactly what was changed.
 */
using EntityStates;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Heretic.CustomStates
{
    /// <summary>
    /// The Shadowfade (lunar utility) state without jumping. Like UmbralVaultState, every counter
    /// raised in OnEnter (hurtbox deactivation, invisibility, walk speed) and both buffs
    /// (Shadowfade.intangible, Shadowfade.shadowfadeActiveBuff) are undone in OnExit. Lasts
    /// baseDuration per LunarUtilityReplacement stack (no stacks counts as one) and heals over
    /// its duration on the server.
    /// </summary>
    public class ShadowfadeNoJumpState : GenericCharacterMain
    {
        public static float baseDuration = 3f;

        // Movement speed while faded (1.3 = +30%)
        public static float moveSpeedCoefficient = 1.3f;

        // Heal ticks per second, and the fraction of max health each tick heals
        public static float healFrequency = 5f;
        public static float healFractionPerTick = 0.0121f;

        private HurtBoxGroup hurtBoxGroup;
        private CharacterModel characterModel;
        /// <summary>
        /// Fixed once in OnEnter from the stack count: 2 stacks give 3 × 2 = 6 seconds.
        /// </summary>
        private float duration;
        /// <summary>
        /// Counts down to the next heal tick; it starts at 0, so the first server FixedUpdate heals
        /// at once.
        /// </summary>
        private float healTimer;

        public override void OnEnter()
        {
            base.OnEnter();
            this.duration = baseDuration;
            if (base.characterBody)
            {
                if (base.characterBody.inventory)
                {
                    int itemCount = base.characterBody.inventory.GetItemCountEffective(RoR2Content.Items.LunarUtilityReplacement);
                    this.duration *= Mathf.Max(itemCount, 1);
                }
                // Buffs are added only on the server, matching the server-only RemoveBuff in
                // OnExit, so each add has exactly one remove.
                if (NetworkServer.active)
                {
                    base.characterBody.AddBuff(Shadowfade.intangible);
                    base.characterBody.AddBuff(Shadowfade.shadowfadeActiveBuff);
                }
                this.hurtBoxGroup = base.characterBody.hurtBoxGroup;
                if (this.hurtBoxGroup)
                {
                    // Incremented, not set, so the hurtboxes stay off while anything keeps the
                    // counter above zero; OnExit's single decrement pairs with this one.
                    this.hurtBoxGroup.hurtBoxesDeactivatorCounter++;
                }
                if (UmbralVaultState.entryEffectPrefab)
                {
                    Ray aimRay = base.GetAimRay();
                    EffectManager.SimpleEffect(UmbralVaultState.entryEffectPrefab, aimRay.origin, Quaternion.LookRotation(aimRay.direction), false);
                }
            }
            this.characterModel = GetModelTransform()?.GetComponent<CharacterModel>();
            if (this.characterModel)
            {
                this.characterModel.invisibilityCount++;
            }
            if (base.characterMotor)
            {
                // The coefficient is assigned, not multiplied, and OnExit assigns 1, so the motor
                // leaves this state at 1 whatever it held before.
                base.characterMotor.walkSpeedPenaltyCoefficient = moveSpeedCoefficient;
            }
        }

        public override void FixedUpdate()
        {
            base.FixedUpdate();
            if (NetworkServer.active && base.healthComponent)
            {
                this.healTimer -= GetDeltaTime();
                if (this.healTimer <= 0f)
                {
                    // Adding the period instead of resetting to it keeps the average rate at
                    // healFrequency when a tick overshoots. At 5 per second, ticks fall 0.2 s
                    // apart and each heals 1.21%, about 6% per second, so a 3-second fade heals
                    // roughly 18%.
                    this.healTimer += 1f / healFrequency;
                    base.healthComponent.HealFraction(healFractionPerTick, default(ProcChainMask));
                }
            }
            if (base.isAuthority)
            {
                if (base.characterBody)
                {
                    base.characterBody.isSprinting = true;
                }
                // base.FixedUpdate has already advanced fixedAge, so the state ends on the first
                // tick at or past duration.
                if (base.fixedAge >= this.duration)
                {
                    outer.SetNextStateToMain();
                }
            }
        }

        public override void OnExit()
        {
            // No exit effect is spawned while the state machine is being destroyed.
            if (UmbralVaultState.exitEffectPrefab && !outer.destroying)
            {
                Ray aimRay = base.GetAimRay();
                EffectManager.SimpleEffect(UmbralVaultState.exitEffectPrefab, aimRay.origin, Quaternion.LookRotation(aimRay.direction), false);
            }
            if (this.characterModel)
            {
                this.characterModel.invisibilityCount--;
            }
            if (this.hurtBoxGroup)
            {
                this.hurtBoxGroup.hurtBoxesDeactivatorCounter--;
            }
            if (base.characterMotor)
            {
                base.characterMotor.walkSpeedPenaltyCoefficient = 1f;
            }
            // The buffs need both the body and the server to be removed, the same conditions under
            // which OnEnter added them; the counters above are undone on every instance.
            if (base.characterBody && NetworkServer.active)
            {
                base.characterBody.RemoveBuff(Shadowfade.intangible);
                base.characterBody.RemoveBuff(Shadowfade.shadowfadeActiveBuff);
            }
            base.OnExit();
        }

        /// <summary>
        /// No skill can fire while faded.
        /// </summary>
        public override bool CanExecuteSkill(GenericSkill skillSlot)
        {
            return false;
        }

        /// <summary>
        /// Jump input does nothing during the state.
        /// </summary>
        public override void ProcessJump()
        {
        }
    }
}
