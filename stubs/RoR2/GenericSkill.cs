// Stand-in for the game's RoR2.GenericSkill and RoR2.EntityStateMachine (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using EntityStates;
using RoR2.Skills;
using UnityEngine;

namespace RoR2
{
    public class GenericSkill : MonoBehaviour
    {
        public enum SkillOverridePriority
        {
            Default,
            Loadout,
            Upgrade,
            Network,
            Contextual,
            Replacement,
        }

        public string skillName;
        // The game serialises the slot's family on the prefab; setup code reads its variants.
        public SkillFamily _skillFamily = new SkillFamily();
        public SkillFamily skillFamily => _skillFamily;

        private SkillDef _skillDef;
        public SkillDef baseSkill { get; set; }
        public SkillDef skillDef => _skillDef ? _skillDef : baseSkill;
        public SkillDef.BaseSkillInstanceData skillInstanceData;

        public int stock;
        public float rechargeStopwatch;
        public int bonusStockFromBody { get; private set; }
        private int? _maxStock;
        public int baseStock => skillDef ? skillDef.baseMaxStock : 1;
        public int maxStock { get => _maxStock ?? baseStock + bonusStockFromBody; set => _maxStock = value; }
        public float baseRechargeInterval => skillDef ? skillDef.baseRechargeInterval : 0f;
        public float finalRechargeInterval { get; set; }
        public int rechargeStock => skillDef ? skillDef.rechargeStock : 1;
        public string skillNameToken => skillDef ? skillDef.skillNameToken : null;
        public string skillDescriptionToken => skillDef ? skillDef.skillDescriptionToken : null;

        private CharacterBody _characterBody;
        public CharacterBody characterBody { get => _characterBody ? _characterBody : (_characterBody = GetComponent<CharacterBody>()); set => _characterBody = value; }

        /// <summary>
        /// The game keeps a list of overrides ordered by priority and source; here source and
        /// priority are ignored, the last set wins, and an unset only clears when it names the
        /// current def.
        /// </summary>
        public void SetSkillOverride(object source, SkillDef skillDef, SkillOverridePriority priority) => _skillDef = skillDef;
        public void UnsetSkillOverride(object source, SkillDef skillDef, SkillOverridePriority priority)
        {
            if (_skillDef == skillDef) _skillDef = null;
        }

        public void SetBonusStockFromBody(int newBonusStockFromBody) => bonusStockFromBody = newBonusStockFromBody;
        public void AddOneStock() => stock = Math.Min(stock + 1, maxStock);
        public void RunRecharge(float dt) => rechargeStopwatch += dt;
        public bool CanApplyAmmoPack() => stock < maxStock;
        public void ApplyAmmoPack() { if (CanApplyAmmoPack()) stock = maxStock; }
        public void RecalculateValues() => finalRechargeInterval = baseRechargeInterval;
        /// <summary>
        /// Always false here, while the game runs the skill when it is ready and has stock.
        /// </summary>
        public bool ExecuteIfReady() => false;
        public void Reset() { stock = maxStock; rechargeStopwatch = 0f; }
    }

    public class EntityStateMachine : MonoBehaviour
    {
        public string customName;
        public SerializableEntityStateType initialStateType;
        public SerializableEntityStateType mainStateType;
        public EntityState state { get; private set; }
        public bool destroying { get; private set; }

        public void SetNextState(EntityState newNextState) => state = newNextState;
        public void SetNextStateToMain() { }

    }
}
