// Stand-in for the game's RoR2.Skills namespace (RoR2 assembly): SkillDef and the subclasses the plug-in loads, SkillFamily, SkillCatalog; members the plug-in calls, no game logic.
using System;
using EntityStates;
using UnityEngine;

namespace RoR2.Skills
{
    public class SkillDef : ScriptableObject
    {
        public string skillName;
        public string skillNameToken;
        public string skillDescriptionToken;
        public string[] keywordTokens = Array.Empty<string>();
        public Sprite icon;

        public SerializableEntityStateType activationState;
        public string activationStateMachineName;
        public InterruptPriority interruptPriority = InterruptPriority.Any;

        public float baseRechargeInterval = 1f;
        public int baseMaxStock = 1;
        public int rechargeStock = 1;
        public int requiredStock = 1;
        public int stockToConsume = 1;
        public bool attackSpeedBuffsRestockSpeed;
        public float attackSpeedBuffsRestockSpeed_Multiplier = 1f;
        public bool resetCooldownTimerOnUse;
        public bool fullRestockOnAssign = true;
        public bool beginSkillCooldownOnSkillEnd;
        public bool isCooldownBlockedUntilManuallyReset;
        public bool cancelSprintingOnActivation = true;
        public bool forceSprintDuringState;
        public bool canceledFromSprinting;
        public bool isCombatSkill = true;
        public bool mustKeyPress;

        public class BaseSkillInstanceData
        {
        }

        public virtual BaseSkillInstanceData OnAssigned(GenericSkill skillSlot)
        {
            return null;
        }

        public virtual void OnUnassigned(GenericSkill skillSlot)
        {
        }

        public virtual float GetRechargeInterval(GenericSkill skillSlot)
        {
            return baseRechargeInterval;
        }

        /// <summary>
        /// Empty here, so the slot's stock never recharges over time; in the game the base skill
        /// def's fixed update runs the slot's recharge each step.
        /// </summary>
        public virtual void OnFixedUpdate(GenericSkill skillSlot, float deltaTime)
        {
        }
    }

    public class SkillFamily : ScriptableObject
    {
        [Serializable]
        public struct Variant
        {
            public SkillDef skillDef;
            public UnlockableDef unlockableDef;
            public ViewablesCatalog.Node viewableNode;
        }

        // Setup code reads variants[0] (and each variant's skillDef) right after loading a family.
        public Variant[] variants = new Variant[] { new Variant { skillDef = new SkillDef() } };
    }

    public static class SkillCatalog
    {
        public static ResourceAvailability skillsDefined;
    }

    public class SteppedSkillDef : SkillDef
    {
        public float stepGraceDuration = 0.1f;
    }

    public class SeekerWeaponSkillDef : SteppedSkillDef
    {
    }

    public class RailgunSkillDef : SkillDef
    {
    }

    public class ToolbotWeaponSkillDef : SkillDef
    {
    }

    public class ReloadSkillDef : SkillDef
    {
    }

    public class GroundedSkillDef : SkillDef
    {
    }

    public class PassiveItemSkillDef : SkillDef
    {
    }

    public class MercDashSkillDef : SkillDef
    {
    }

    public class HuntressTrackingSkillDef : SkillDef
    {
    }

    public class VoidSurvivorSkillDef : SkillDef
    {
    }

    public class ChefOilSpillSkillDef : SkillDef
    {
    }

    public class CaptainOrbitalSkillDef : SkillDef
    {
    }

    public class CaptainSupplyDropSkillDef : SkillDef
    {
        public class InstanceData : BaseSkillInstanceData
        {
            public GenericSkill[] supplyDropSkillSlots = Array.Empty<GenericSkill>();

            public bool CheckForSupplyDropAvailable()
            {
                foreach (GenericSkill slot in supplyDropSkillSlots)
                {
                    if (slot && slot.stock > 0)
                    {
                        return true;
                    }
                }
                return false;
            }
        }
    }

    public class LunarPrimaryReplacementSkill : SkillDef
    {
    }

    public class LunarSecondaryReplacementSkill : SkillDef
    {
    }

    public class LunarDetonatorSkill : SkillDef
    {
    }
}
