// Stand-in for the game's RoR2.CharacterAI namespace (RoR2 assembly): BaseAI and AISkillDriver with its nested enums; members the plug-in calls, no game logic.
using System;
using UnityEngine;

namespace RoR2.CharacterAI
{
    public class BaseAI : MonoBehaviour
    {
        public class Target
        {
            public CharacterBody characterBody { get; set; }
        }

        public bool shouldMissFirstOffScreenShot;
        public AISkillDriver[] skillDrivers = Array.Empty<AISkillDriver>();
        public Target currentEnemy = new Target();

        private void Awake()
        {
            skillDrivers = GetComponents<AISkillDriver>();
        }
    }

    public class AISkillDriver : MonoBehaviour
    {
        public enum TargetType
        {
            /// <summary>
            /// The game's TargetType has further targets, such as NearestFriendlyInSkillRange; this
            /// stub keeps only CurrentEnemy.
            /// </summary>
            CurrentEnemy
        }

        public enum AimType
        {
            None,
            AtMoveTarget,
            AtCurrentEnemy,
            MoveDirection
        }

        public enum MovementType
        {
            Stop,
            ChaseMoveTarget,
            StrafeMovetarget,
            FleeMoveTarget
        }

        public enum ButtonPressType
        {
            /// <summary>
            /// The game's ButtonPressType also has TapContinuous, which this stub leaves out.
            /// </summary>
            Hold,
            Abstain
        }

        public string customName;
        public SkillSlot skillSlot;
        public bool requireSkillReady;
        public float maxUserHealthFraction = float.PositiveInfinity;
        public float minTargetHealthFraction = float.NegativeInfinity;
        public float maxTargetHealthFraction = float.PositiveInfinity;
        public float minDistance;
        public float maxDistance = float.PositiveInfinity;
        public bool selectionRequiresTargetLoS;
        public bool selectionRequiresOnGround;
        public bool selectionRequiresAimTarget;
        public TargetType moveTargetType;
        public bool activationRequiresTargetLoS;
        public bool activationRequiresAimTargetLoS;
        public bool activationRequiresAimConfirmation;
        public MovementType movementType;
        public float moveInputScale = 1f;
        public AimType aimType = AimType.AtMoveTarget;
        public bool shouldSprint;
        public ButtonPressType buttonPressType;
        public float driverUpdateTimerOverride = -1f;
        public bool resetCurrentEnemyOnNextDriverSelection;
        public bool noRepeat;
        public AISkillDriver nextHighPriorityOverride;
        public float aimVectorDampTimeOverride;
        public float aimVectorMaxSpeedOverride;
    }
}
