// Stand-in for the game's EntityStates base types (RoR2 assembly): EntityState, BaseState, BaseSkillState, the generic character states, InterruptPriority and SerializableEntityStateType; members the plug-in calls, no game logic.
using System;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace EntityStates
{
    public enum InterruptPriority
    {
        Any,
        Skill,
        PrioritySkill,
        Pain,
        Stun,
        Frozen,
        Vehicle,
        Death
    }

    [Serializable]
    public struct SerializableEntityStateType
    {
        private Type _stateType;

        public SerializableEntityStateType(Type stateType)
        {
            _stateType = stateType;
        }

        public Type stateType
        {
            get => _stateType;
            set => _stateType = value;
        }
    }

    public class EntityState
    {
        public EntityStateMachine outer;
        public float fixedAge;
        public float age;

        public GameObject gameObject => outer ? outer.gameObject : null;
        public Transform transform => outer ? outer.transform : null;

        // The game caches these on the state machine; here they are looked up on the machine's object.
        private T Find<T>()
        {
            T component = default;
            if (outer)
            {
                outer.TryGetComponent(out component);
            }
            return component;
        }

        public CharacterBody characterBody => Find<CharacterBody>();
        public CharacterMotor characterMotor => Find<CharacterMotor>();
        public CharacterDirection characterDirection => Find<CharacterDirection>();
        public HealthComponent healthComponent => Find<HealthComponent>();
        public InputBankTest inputBank => Find<InputBankTest>();
        public SkillLocator skillLocator => Find<SkillLocator>();
        public ModelLocator modelLocator => Find<ModelLocator>();
        public TeamComponent teamComponent => Find<TeamComponent>();
        public SfxLocator sfxLocator => Find<SfxLocator>();
        public RailMotor railMotor => Find<RailMotor>();

        // Effective authority of a server-owned object: the server has it.
        public bool isAuthority => NetworkServer.active;

        public virtual void OnEnter()
        {
        }

        public virtual void OnExit()
        {
        }

        public virtual void FixedUpdate()
        {
            fixedAge += GetDeltaTime();
        }

        public virtual void Update()
        {
            age += Time.deltaTime;
        }

        public virtual void Reset()
        {
            fixedAge = 0f;
            age = 0f;
        }

        public virtual InterruptPriority GetMinimumInterruptPriority()
        {
            return InterruptPriority.Any;
        }

        public TeamIndex GetTeam()
        {
            return TeamComponent.GetObjectTeam(gameObject);
        }

        public float GetDeltaTime()
        {
            return Time.fixedDeltaTime;
        }

        public bool TryGetComponent<T>(out T component)
        {
            component = Find<T>();
            return component != null;
        }

        public static void Destroy(UnityEngine.Object obj)
        {
            UnityEngine.Object.Destroy(obj);
        }

        public Transform GetModelTransform()
        {
            ModelLocator locator = modelLocator;
            return locator ? locator.modelTransform : null;
        }

        public Animator GetModelAnimator()
        {
            Transform model = GetModelTransform();
            return model ? model.GetComponent<Animator>() : null;
        }

        public ChildLocator GetModelChildLocator()
        {
            Transform model = GetModelTransform();
            return model ? model.GetComponent<ChildLocator>() : null;
        }

        // Animation playback is engine work; the stand-in plays nothing.
        public void PlayAnimation(string layerName, string animationStateName, string playbackRateParam, float duration, float crossfadeDuration = 0f)
        {
        }

        public void PlayAnimation(string layerName, int animationStateHash, int playbackRateParamHash, float duration)
        {
        }

        public void PlayCrossfade(string layerName, string animationStateName, float crossfadeDuration)
        {
        }

        public void PlayCrossfade(string layerName, string animationStateName, string playbackRateParam, float duration, float crossfadeDuration)
        {
        }
    }

    public class BaseState : EntityState
    {
        public float attackSpeedStat = 1f;
        public float damageStat;
        public float critStat;
        public float moveSpeedStat;
        public bool hasBoost;

        public override void OnEnter()
        {
            base.OnEnter();
            // The game also copies the body's attack speed here; the stub leaves attackSpeedStat
            // at 1.
            CharacterBody body = characterBody;
            if (body)
            {
                damageStat = body.damage;
                critStat = body.crit;
                moveSpeedStat = body.moveSpeed;
            }
        }

        public bool RollCrit()
        {
            CharacterBody body = characterBody;
            return Util.CheckRoll(critStat, body ? body.master : null);
        }

        public Ray GetAimRay()
        {
            InputBankTest bank = inputBank;
            if (bank)
            {
                return new Ray(bank.aimOrigin, bank.aimDirection);
            }
            return new Ray(transform.position, transform.forward);
        }

        public void SmallHop(CharacterMotor characterMotor, float smallHopVelocity)
        {
            if (characterMotor)
            {
                characterMotor.velocity = new Vector3(characterMotor.velocity.x, Mathf.Max(characterMotor.velocity.y, smallHopVelocity), characterMotor.velocity.z);
            }
        }

        // Camera recoil is engine work; the stand-in applies none.
        public void AddRecoil(float verticalMin, float verticalMax, float horizontalMin, float horizontalMax)
        {
        }
    }

    public class BaseSkillState : BaseState
    {
        public GenericSkill activatorSkillSlot;
    }

    public class BaseCharacterMain : BaseState
    {
        public Animator modelAnimator;
        public bool hasModelAnimator;
        public bool hasCharacterMotor;
        public bool hasCharacterDirection;
        public bool hasRailMotor;
        public bool useRootMotion;
        public BodyAnimatorSmoothingParameters.SmoothingParameters smoothingParameters;

        public bool isGrounded => !hasCharacterMotor || characterMotor.isGrounded;

        public override void OnEnter()
        {
            base.OnEnter();
            modelAnimator = GetModelAnimator();
            hasModelAnimator = modelAnimator;
            hasCharacterMotor = characterMotor;
            hasCharacterDirection = characterDirection;
            hasRailMotor = railMotor;
        }
    }

    /// <summary>
    /// The game's class reads input every update and drives the motor, the direction and jumping
    /// from it; this stub has no update of its own, so moveVector and aimDirection keep their
    /// defaults.
    /// </summary>
    public class GenericCharacterMain : BaseCharacterMain
    {
        public bool jumpInputReceived;
        public Vector3 moveVector = Vector3.zero;
        public Vector3 aimDirection = Vector3.forward;
        public AimAnimator aimAnimator;
        public bool hasAimAnimator;

        public override void OnEnter()
        {
            base.OnEnter();
            Transform model = GetModelTransform();
            if (model)
            {
                model.TryGetComponent(out aimAnimator);
            }
            hasAimAnimator = aimAnimator;
        }

        public virtual bool CanExecuteSkill(GenericSkill skillSlot)
        {
            return true;
        }

        public virtual void ProcessJump()
        {
            ProcessJump(false);
        }

        /// <summary>
        /// Empty here, as are TryPerformJump and ApplyJumpVelocity; the game's version performs the
        /// jump, but in the stub no jump ever happens, so overriding ProcessJump changes nothing.
        /// </summary>
        public void ProcessJump(bool ignoreRequirements)
        {
        }

        public virtual bool TryPerformJump(float horizontalBonus, float verticalBonus)
        {
            return false;
        }

        public static void ApplyJumpVelocity(CharacterMotor characterMotor, CharacterBody characterBody, float horizontalBonus, float verticalBonus, bool vault = false)
        {
        }
    }

    public class GenericCharacterDeath : BaseState
    {
        public virtual void PlayDeathAnimation(float crossfadeDuration = 0.1f)
        {
        }

        public void DestroyModel()
        {
            Transform model = GetModelTransform();
            if (model)
            {
                UnityEngine.Object.Destroy(model.gameObject);
            }
        }

        public void DestroyBodyAsapServer()
        {
            if (NetworkServer.active && gameObject)
            {
                UnityEngine.Object.Destroy(gameObject);
            }
        }
    }
}

namespace RoR2
{
    // The game's RoR2.RailMotor, reached only through EntityState.railMotor.
    public class RailMotor : MonoBehaviour
    {
        public Vector3 inputMoveVector;
    }

    // The game's RoR2.BodyAnimatorSmoothingParameters; only the nested struct BaseCharacterMain holds is needed.
    public class BodyAnimatorSmoothingParameters
    {
        [Serializable]
        public struct SmoothingParameters
        {
            public float intoJumpTransitionTime;
        }
    }
}
