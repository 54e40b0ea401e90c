/*
 * A character state in which the body turns intangible and invisible, floats at reduced walk
 * speed, and can jump in its chosen direction a limited number of times. OnEnter raises the
 * counters for hurt boxes, invisibility, anti-gravity and flight, blocks skills, resets Weapon
 * state machines, then makes the first jump and heals. Each further jump input spends one stored
 * jump, restarts the timer and heals; the authority leaves the state when the timer runs out.
 * OnExit lowers each counter it raised, releases effects, and turns unspent jumps into barrier.
 */
using BepInEx.Configuration;
using EntityStates;
using EntityStates.FalseSon;
using EntityStates.Heretic;
using RainstormRefinery.Utils;
using RoR2.Audio;
using RoR2.Navigation;
using RoR2.Projectile;
using RoR2.Skills;
using RoR2.UI;
using RoR2.Orbs;
using RoR2;
using System;
using UnityEngine.Networking;
using UnityEngine;

namespace RainstormRefinery.Survivors.Heretic.CustomStates
{
    public class UmbralVaultState : GenericCharacterMain
    {
		// Duration of the state
		public static float baseDuration = 1.1f;

		// Duration of the final state
		public static float finalJumpDuration = 0.4f;
		
		// Effect prefab that appears where you start your jump
		public static GameObject entryEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.OmniExplosionCrowstorm);
				
		// Effect prefab that appears where you land
		public static GameObject exitEffectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.OmniExplosionCrowstorm);
		
		// Vfx object that spins in the core position while jumping
		public static GameObject coreVfxPrefab;

		// Vfx pbject that shows up at the feet on each jump
		public static GameObject jumpVfxPrefab;

		// Animation string for when the state is performed
		public string animationLayerName = "Gesture, Override";
		public string animationStateName = "FireLuanrNeedle";
		public string playbackRateParam = "FireLuanrNeedle.playbackRate";

		// The move speed coefficient when doing an umbral jump
		public static float moveSpeedCoefficient = .5f;

		// The percent of max health healed per jump
		public static float healFractionPerJump = 0.05f;

		// The percent of max health that's granted per jump, when the skill runs out
		public static float barrierFractionPerJumpExpire = 0.1f;

		// How many umbral jumps you get
		public static int baseJumpCount = 2;

		/// <summary>
		/// Cached on enter so that exit lowers the deactivator counter on the same group it raised.
		/// </summary>
		private HurtBoxGroup hurtBoxGroup;
		private CharacterModel characterModel;
		private GameObject coreVfxInstance;
		private GameObject footVfxInstance;

		/// <summary>
		/// Seconds left before the authority exits; set to baseDuration on enter and after each
		/// jump, or to finalJumpDuration after the last jump.
		/// </summary>
		private float duration;

		// How many umbral jumps you have
		private int remainingJumps;

		private ICharacterGravityParameterProvider characterGravityParameterProvider;

		private ICharacterFlightParameterProvider characterFlightParameterProvider;
		
		/// <summary>
		/// Non-null only when the core effect came from the effect pool, in which case exit returns
		/// it to that pool instead of destroying it.
		/// </summary>
		private EffectManagerHelper _emh_coreVfxInstance;
		
		private EffectManagerHelper _emh_footVfxInstance;

		/// <summary>
		/// Clears the per-run fields back to their defaults after the base reset.
		/// </summary>
		public override void Reset()
        {
			base.Reset();
			this.hurtBoxGroup = null;
			this.characterModel = null;
			this.coreVfxInstance = null;
			this.footVfxInstance = null;
			duration = 0f;
			remainingJumps = 0;
			_emh_coreVfxInstance = null;
			_emh_footVfxInstance = null;
		}

		public override void OnEnter()
		{			
			base.OnEnter();
			this.duration = baseDuration;

			this.remainingJumps = baseJumpCount;

			this.characterGravityParameterProvider = base.gameObject.GetComponent<ICharacterGravityParameterProvider>();
			this.characterFlightParameterProvider = base.gameObject.GetComponent<ICharacterFlightParameterProvider>();
			
			if (base.characterBody)
			{
				base.characterBody.AddBuff(Shadowfade.intangible);
				if (base.characterBody.inventory)
				{
					// Treat having no stacks as having 1 stack
					int itemCount = base.characterBody.inventory
						.GetItemCountEffective(RoR2Content.Items.LunarUtilityReplacement);
					if (itemCount < 1)
					{
						itemCount = 1;
					}

					// Stored jumps scale with the effective LunarUtilityReplacement count: the
					// default 2 with three stacks gives 6, and with none it stays 2.
					this.remainingJumps *= itemCount;
				}

				this.hurtBoxGroup = base.characterBody.hurtBoxGroup;
				if (this.hurtBoxGroup)
				{
					// This is a counter, not a flag, so other sources can hold hurt boxes off at
					// the same time; OnExit lowers it once.
					this.hurtBoxGroup.hurtBoxesDeactivatorCounter++;
				}

				if (UmbralVault.coreVfxPrefab)
				{
					// Pooled effects are taken from the effect manager's pool and tracked through
					// their helper; otherwise a fresh instance is created and later destroyed.
					if (RoR2.EffectManager.ShouldUsePooledEffect(UmbralVault.coreVfxPrefab))
					{
						this._emh_coreVfxInstance = RoR2.EffectManager.GetAndActivatePooledEffect(UmbralVault.coreVfxPrefab, Vector3.zero, Quaternion.identity);
						this.coreVfxInstance = this._emh_coreVfxInstance.gameObject;
					}
					else
					{
						this.coreVfxInstance = UnityEngine.Object.Instantiate<GameObject>(UmbralVault.coreVfxPrefab);
					}
				}

				UpdateVfxPositions();

				if (UmbralVaultState.entryEffectPrefab)
				{
					Ray aimRay = base.GetAimRay();

					RoR2.EffectManager.SimpleEffect(UmbralVaultState.entryEffectPrefab,
						aimRay.origin,
						Quaternion.LookRotation(aimRay.direction),
						false);
				}
			}

			this.characterModel = GetModelTransform()?.GetComponent<CharacterModel>();
			if (base.modelAnimator) {
				// The animator stays off for the whole state and is turned back on in OnExit.
				base.modelAnimator.enabled = false;
			}

			if (base.characterMotor)
			{
				base.SmallHop(base.characterMotor, 1);
				// With the default coefficient of 0.5 this halves walk speed; OnExit sets it back
				// to 1.
				base.characterMotor.walkSpeedPenaltyCoefficient = moveSpeedCoefficient;
			}
			if (this.characterGravityParameterProvider != null)
			{
				// Gravity and flight parameters are read, their granter count is raised, and they
				// are written back through the provider; OnExit does the matching decrement.
				CharacterGravityParameters characterGravityParameters =
					this.characterGravityParameterProvider.gravityParameters;
				characterGravityParameters.channeledAntiGravityGranterCount++;
				this.characterGravityParameterProvider.gravityParameters = characterGravityParameters;
			}

			if (this.characterFlightParameterProvider != null)
			{
				CharacterFlightParameters characterFlightParameters =
					this.characterFlightParameterProvider.flightParameters;
				characterFlightParameters.channeledFlightGranterCount++;
				this.characterFlightParameterProvider.flightParameters = characterFlightParameters;
			}

			if (this.characterModel)
			{
				this.characterModel.invisibilityCount++;
			}

			EntityStateMachine[] stateMachines = this.gameObject.GetComponents<EntityStateMachine>();
			
			foreach (EntityStateMachine stateMachine in stateMachines)
			{
				// Interrupts whatever the weapon state machine is doing, while CanExecuteSkill
				// returning false keeps new skills from starting for as long as the state lasts.
				if (stateMachine.customName == "Weapon") stateMachine.SetNextStateToMain();
			}

			// The entry jump does not spend a stored jump, so with the defaults and no items the
			// body jumps three times in all.
			ProcessUmbralJump();

			if (NetworkServer.active)
            {
				// Healing runs only where the server is active; clients do not apply it
				// themselves.
				healthComponent.HealFraction(healFractionPerJump, default(ProcChainMask));
			}
		}



		/// <summary>
		/// Keeps the core and foot effect instances following the body; it is called on enter and
		/// on every Update, and skips whichever instance is absent.
		/// </summary>
		private void UpdateVfxPositions()
        {
			if (characterBody)
            {
				if (this.coreVfxInstance)
				{
					this.coreVfxInstance.transform.position = characterBody.corePosition;
				}

				if (this.footVfxInstance)
				{
					this.footVfxInstance.transform.position = characterBody.footPosition;
				}
            }
		}
		
		/// <summary>
		/// Normalized movement input, or the facing direction when there is no input, so a jump
		/// always has a direction.
		/// </summary>
		private Vector3 GetBlinkVector()
		{
			return (base.inputBank.moveVector == Vector3.zero ?
				base.characterDirection.forward :
				base.inputBank.moveVector).normalized;
		}
		
		
		public override void Update()
        {
			base.Update();
			UpdateVfxPositions();
		}

		public override void FixedUpdate()
		{
			base.FixedUpdate();
			// The timer counts down on every instance, but only the authority ends the state.
			this.duration -= GetDeltaTime();
			if (this.duration <= 0f && base.isAuthority)
			{
				outer.SetNextStateToMain();
			}

			if (base.isAuthority && base.characterBody)
			{
				// Marks the body as sprinting on every authority tick while the state lasts.
				base.characterBody.isSprinting = true;
			}
		}

		public override void OnExit()
		{
			if (UmbralVaultState.exitEffectPrefab)
			{
				// No exit effect is spawned when the state machine itself is being destroyed.
				if (!outer.destroying)
				{
					Ray aimRay = base.GetAimRay();
					RoR2.EffectManager.SimpleEffect(UmbralVaultState.exitEffectPrefab,
						aimRay.origin,
						Quaternion.LookRotation(aimRay.direction),
						false);
				}
			}

			// Pooled instances go back to their owning pool, and any other existing instance is
			// destroyed; both fields are cleared either way.
			if (this._emh_coreVfxInstance != null && this._emh_coreVfxInstance.OwningPool != null)
			{
				this._emh_coreVfxInstance.OwningPool.ReturnObject(this._emh_coreVfxInstance);
			}
			else if (this.coreVfxInstance != null)
			{
				UnityEngine.Object.Destroy(this.coreVfxInstance);//EntityState.Destroy
			}
			this.coreVfxInstance = null;
			this._emh_coreVfxInstance = null;

			if (this._emh_footVfxInstance != null && this._emh_footVfxInstance.OwningPool != null)
			{
				this._emh_footVfxInstance.OwningPool.ReturnObject(this._emh_footVfxInstance);
			}
			else if (this.footVfxInstance != null)
			{
				UnityEngine.Object.Destroy(this.footVfxInstance);//EntityState.Destroy
			}
			this.footVfxInstance = null;
			this._emh_footVfxInstance = null;

			// Each decrement below pairs with an increment in OnEnter under the same conditions,
			// so the counters return to what they were.
			if (this.characterModel)
			{
				this.characterModel.invisibilityCount--;
			}
			if (this.hurtBoxGroup)
			{
				this.hurtBoxGroup.hurtBoxesDeactivatorCounter--;
			}

			if (base.modelAnimator) {
				base.modelAnimator.enabled = true;
			}

			if (this.characterFlightParameterProvider != null)
			{
				CharacterFlightParameters characterFlightParameters =
					this.characterFlightParameterProvider.flightParameters;
				characterFlightParameters.channeledFlightGranterCount--;
				this.characterFlightParameterProvider.flightParameters = characterFlightParameters;
			}
			if (this.characterGravityParameterProvider != null)
			{
				CharacterGravityParameters characterGravityParameters =
					this.characterGravityParameterProvider.gravityParameters;
				characterGravityParameters.channeledAntiGravityGranterCount--;
				this.characterGravityParameterProvider.gravityParameters = characterGravityParameters;
			}

			if (base.characterMotor)
			{
				base.characterMotor.walkSpeedPenaltyCoefficient = 1f;
			}

			if (base.characterBody)
			{
				base.characterBody.RemoveBuff(Shadowfade.intangible);

				// Unspent jumps become barrier on the server: remainingJumps × 0.1 × full combined
				// health, so two jumps left on a 500-health body give 100.
				if (NetworkServer.active && remainingJumps > 0)
                {
					float barrierGranted = remainingJumps * barrierFractionPerJumpExpire * healthComponent.fullCombinedHealth;
					healthComponent.AddBarrier(barrierGranted);
                }
			}

			base.OnExit();
		}
		
		public override bool CanExecuteSkill(GenericSkill skillSlot)
		{
			return false;
		}

        /// <summary>
        /// Replaces the base jump handling: a jump input only does something while stored jumps
        /// remain, and then it performs an umbral jump instead of a normal one.
        /// </summary>
        public override void ProcessJump()
        {
            if (this.jumpInputReceived)
            {
				if (this.remainingJumps > 0)
				{
					ProcessUmbralJump();
					// Each jump restarts the timer at 1.1 seconds; the jump that spends the last
					// stored one shortens it to 0.4, so the state ends soon after.
					this.duration = baseDuration;
					this.remainingJumps--;
					if (this.remainingJumps == 0)
                    {
						this.duration = finalJumpDuration;
					}

					if (NetworkServer.active)
                    {
						healthComponent.HealFraction(healFractionPerJump, default(ProcChainMask));
					}
				}
            }
        }

		private void ProcessUmbralJump()
        {
            // Without a motor nothing happens; without a body, only the move direction is updated.
            if (!this.hasCharacterMotor)
            {
                return;
            }
			base.characterMotor.moveDirection = GetBlinkVector();//Make sure move direction is up to date
			bool hasSfxLocator = base.sfxLocator != null;
			if (!base.characterBody)
            {
                return;
            }
            // horizontalBonus is the horizontal and verticalBonus the vertical multiplier for ApplyJumpVelocity. Each
            // JumpBoost stack adds 0.5 horizontally, so 2 stacks gives 3.5. This only applies when
            // move speed and acceleration are positive.
            float horizontalBonus = 2.5f;
            float verticalBonus = 0.75f;
            int itemCount = base.characterBody.inventory.GetItemCountEffective(RoR2.RoR2Content.Items.JumpBoost);
            if (itemCount > 0)
            {
                float airAcceleration = base.characterBody.acceleration * 0.25f;
                if (base.characterBody.moveSpeed > 0f && airAcceleration > 0f)
                {
                    horizontalBonus += 0.5f * itemCount;
                }
            }
            GenericCharacterMain.ApplyJumpVelocity(base.characterMotor, base.characterBody, horizontalBonus, verticalBonus, false);
            if (hasSfxLocator && !string.IsNullOrEmpty(base.sfxLocator.jumpSound))
            {
	            RoR2.Util.PlaySound(base.sfxLocator.jumpSound, base.outer.gameObject);
            }
            if (base.hasModelAnimator)
            {
                int layerIndex = base.modelAnimator.GetLayerIndex("Body");
                if (layerIndex >= 0)
                {
                    // Plays Jump when the motor has not counted a jump yet or the body has only
                    // one base jump; otherwise it plays BonusJump.
                    if (base.characterMotor.jumpCount == 0 || base.characterBody.baseJumpCount == 1)
                    {
                        base.modelAnimator.CrossFadeInFixedTime("Jump", base.smoothingParameters.intoJumpTransitionTime, layerIndex);
                    }
                    else
                    {
                        base.modelAnimator.CrossFadeInFixedTime("BonusJump", base.smoothingParameters.intoJumpTransitionTime, layerIndex);
                    }
                }
            }

			if (UmbralVault.jumpVfxPrefab)
			{
				// The jump effect spawns at the core position facing along the new velocity and is
				// sent over the network.
				RoR2.EffectManager.SpawnEffect(UmbralVault.jumpVfxPrefab,
					new EffectData
					{
						origin = base.characterBody.corePosition,
						rotation =
							RoR2.Util.QuaternionSafeLookRotation(base.characterMotor.velocity),
					},
					true);
			}
		}
	}
}
