// Stand-in for the game's RoR2.CharacterBody (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class CharacterBody : NetworkBehaviour
    {
        [Flags]
        public enum BodyFlags : uint
        {
            None = 0,
            IgnoreFallDamage = 1u << 0,
            Mechanical = 1u << 1,
            Masterless = 1u << 2,
            ImmuneToGoo = 1u << 3,
            ImmuneToExecutes = 1u << 4,
            SprintAnyDirection = 1u << 5,
            ResistantToAOE = 1u << 6,
            HasBackstabPassive = 1u << 7,
            HasBackstabImmunity = 1u << 8,
            OverheatImmune = 1u << 9,
            Void = 1u << 10,
            ImmuneToVoidDeath = 1u << 11,
            IgnoreItemUpdates = 1u << 12,
            Devotion = 1u << 13,
            IgnoreKnockback = 1u << 14,
            ImmuneToLava = 1u << 15,
            UsesAmbientLevel = 1u << 16,
            Drone = 1u << 17,
        }

        public class TimedBuff
        {
            public BuffIndex buffIndex;
            public float timer;
            public float totalDuration;
        }

        public class ItemBehavior : MonoBehaviour
        {
            public CharacterBody body;
            public int stack;
        }

        public static class CommonAssets
        {
            public static SkillDef lunarUtilityReplacementSkillDef;
            public static void Load() { }
        }

        /// <summary>
        /// Neither event is ever raised in this stub, since OnInventoryChanged is empty, unlike the
        /// game, which invokes them when the inventory changes.
        /// </summary>
        public static event Action<CharacterBody> onBodyInventoryChangedGlobal;
        public event Action onInventoryChanged;

        private CharacterMaster _master;
        private Inventory _inventory;
        private HealthComponent _healthComponent;
        private TeamComponent _teamComponent;
        private CharacterMotor _characterMotor;
        private SkillLocator _skillLocator;
        private InputBankTest _inputBank;
        private ModelLocator _modelLocator;
        private EquipmentSlot _equipmentSlot;
        private CharacterDirection _characterDirection;

        // The game fills these in Awake from the body's own components (or its master's inventory);
        // here they are looked up on first read, so a loaded prefab's body answers the same way.
        public CharacterMaster master { get => _master; set => _master = value; }
        public Inventory inventory { get => _inventory ? _inventory : (_master ? _master.inventory : null); set => _inventory = value; }
        public HealthComponent healthComponent { get => _healthComponent ? _healthComponent : (_healthComponent = GetComponent<HealthComponent>()); set => _healthComponent = value; }
        public TeamComponent teamComponent { get => _teamComponent ? _teamComponent : (_teamComponent = GetComponent<TeamComponent>()); set => _teamComponent = value; }
        public CharacterMotor characterMotor { get => _characterMotor ? _characterMotor : (_characterMotor = GetComponent<CharacterMotor>()); set => _characterMotor = value; }
        public SkillLocator skillLocator { get => _skillLocator ? _skillLocator : (_skillLocator = GetComponent<SkillLocator>()); set => _skillLocator = value; }
        public InputBankTest inputBank { get => _inputBank ? _inputBank : (_inputBank = GetComponent<InputBankTest>()); set => _inputBank = value; }
        public ModelLocator modelLocator { get => _modelLocator ? _modelLocator : (_modelLocator = GetComponent<ModelLocator>()); set => _modelLocator = value; }
        public EquipmentSlot equipmentSlot { get => _equipmentSlot ? _equipmentSlot : (_equipmentSlot = GetComponent<EquipmentSlot>()); set => _equipmentSlot = value; }
        public CharacterDirection characterDirection { get => _characterDirection ? _characterDirection : (_characterDirection = GetComponent<CharacterDirection>()); set => _characterDirection = value; }

        public HurtBoxGroup hurtBoxGroup;
        public HurtBox mainHurtBox;
        public Transform coreTransform;
        public GameObject preferredPodPrefab;
        public bool rootMotionInMainState;
        public string baseNameToken;
        public string customName;
        public BodyIndex bodyIndex = BodyIndex.None;
        public BodyFlags bodyFlags;
        public bool isChampion;
        public GameObject currentVehicle;
        public List<TimedBuff> timedBuffs = new List<TimedBuff>();
        public float notMovingStopwatch;
        public float outOfDangerStopwatch;
        public float delayedDamageRefreshTime;

        public float baseMaxHealth;
        public float baseRegen;
        public float baseMoveSpeed;
        public float baseAcceleration;
        public float baseJumpPower;
        public float baseDamage;
        public float baseAttackSpeed;
        public float baseArmor;
        public int baseJumpCount = 1;
        public float sprintingSpeedMultiplier = 1.45f;
        public float levelMaxHealth;
        public float levelRegen;
        public float levelDamage;
        public float levelCrit;
        public float spreadBloomAngle;

        public float maxHealth { get; set; }
        public float regen { get; set; }
        public float maxShield { get; set; }
        public float maxBarrier { get; set; }
        public float moveSpeed { get; set; }
        public float acceleration { get; set; }
        public float damage { get; set; }
        public float crit { get; set; }
        public float critMultiplier { get; set; } = 2f;
        public float bleedChance { get; set; }
        public float armor { get; set; }
        public float cursePenalty { get; set; } = 1f;
        public float level { get; set; } = 1f;
        public float executeEliteHealthFraction { get; set; }
        public bool isSprinting { get; set; }
        public bool outOfCombat { get; set; } = true;
        public bool outOfDanger { get; set; } = true;
        public bool isElite { get; set; }
        public bool isBoss { get; set; }
        public bool isPlayerControlled { get; set; }
        public bool hasEffectiveAuthority => hasAuthority;
        public bool shouldAim => aimTimer > 0f;
        public float radius { get; set; } = 1f;

        private float aimTimer;
        private int[] buffs = new int[0];

        public Vector3 corePosition => coreTransform ? coreTransform.position : transform.position;
        public Vector3 footPosition => transform.position;
        public Vector3 aimOrigin => corePosition;

        public bool HasBuff(BuffIndex buffType) => GetBuffCount(buffType) > 0;
        public bool HasBuff(BuffDef buffDef) => buffDef != null && HasBuff(buffDef.buffIndex);
        public int GetBuffCount(BuffIndex buffType) => buffType >= 0 && (int)buffType < buffs.Length ? buffs[(int)buffType] : 0;
        public int GetBuffCount(BuffDef buffDef) => buffDef != null ? GetBuffCount(buffDef.buffIndex) : 0;

        /// <summary>
        /// Only stores the count, clamped at zero. The game also runs the first-stack and
        /// last-stack callbacks and marks stats for recalculation.
        /// </summary>
        public void SetBuffCount(BuffIndex buffType, int newCount)
        {
            if (buffType < 0) return;
            if ((int)buffType >= buffs.Length) Array.Resize(ref buffs, (int)buffType + 1);
            buffs[(int)buffType] = Math.Max(0, newCount);
        }

        public void AddBuff(BuffIndex buffType) => SetBuffCount(buffType, GetBuffCount(buffType) + 1);
        public void AddBuff(BuffDef buffDef) { if (buffDef != null) AddBuff(buffDef.buffIndex); }
        public void RemoveBuff(BuffIndex buffType) => SetBuffCount(buffType, GetBuffCount(buffType) - 1);
        public void RemoveBuff(BuffDef buffDef) { if (buffDef != null) RemoveBuff(buffDef.buffIndex); }

        public void AddTimedBuff(BuffDef buffDef, float duration) => AddTimedBuffInternal(buffDef, duration, duration);
        public void AddTimedBuff(BuffIndex buffType, float duration) => AddTimedBuff(BuffCatalog.GetBuffDef(buffType), duration);
        public void AddTimedBuff(BuffDef buffDef, float duration, int maxStacks)
        {
            if (buffDef == null) return;
            if (GetBuffCount(buffDef) < maxStacks)
            {
                AddTimedBuffInternal(buffDef, duration, duration);
                return;
            }
            // At the cap the game refreshes the stack of that buff with the shortest timer left instead.
            TimedBuff shortest = null;
            foreach (TimedBuff timedBuff in timedBuffs)
                if (timedBuff.buffIndex == buffDef.buffIndex && timedBuff.timer < (shortest != null ? shortest.timer : duration)) shortest = timedBuff;
            if (shortest != null) shortest.timer = duration;
        }

        public void AddTimedBuffDontRefreshDuration(BuffDef buffDef, float duration, int maxStacks)
        {
            if (buffDef != null && GetBuffCount(buffDef) < maxStacks) AddTimedBuffInternal(buffDef, duration, duration);
        }

        private void AddTimedBuffInternal(BuffDef buffDef, float duration, float totalDurationOverride)
        {
            if (buffDef == null) return;
            timedBuffs.Add(new TimedBuff { buffIndex = buffDef.buffIndex, timer = duration, totalDuration = totalDurationOverride });
            AddBuff(buffDef);
        }

        public void ClearTimedBuffs(BuffIndex buffType)
        {
            for (int i = timedBuffs.Count - 1; i >= 0; i--)
            {
                if (timedBuffs[i].buffIndex == buffType)
                {
                    timedBuffs.RemoveAt(i);
                    RemoveBuff(buffType);
                }
            }
        }

        public void ClearTimedBuffs(BuffDef buffDef) { if (buffDef != null) ClearTimedBuffs(buffDef.buffIndex); }

        /// <summary>
        /// Empty here, so maxHealth, damage, moveSpeed and the other derived stats keep whatever
        /// was assigned. The game recomputes them from base and level values, items and buffs.
        /// </summary>
        public void RecalculateStats() { }
        /// <summary>
        /// Always false here; the game rolls against the body's crit chance.
        /// </summary>
        public bool RollCrit() => false;
        /// <summary>
        /// Ignores canOnlyIncreaseBloom and always sets the value. The game keeps the current bloom
        /// when that flag is set and the new value is lower.
        /// </summary>
        public void SetSpreadBloom(float value, bool canOnlyIncreaseBloom = true) => spreadBloomAngle = value;
        public void SetAimTimer(float duration) => aimTimer = duration;
        public bool GetNotMoving() => notMovingStopwatch >= 0.1f;
        public void OnSkillActivated(GenericSkill skill) { }
        public void OnTakeDamageServer(DamageReport damageReport) { }
        public void OnSprintStart() { }
        public void OnSprintStop() { }
        /// <summary>
        /// Empty here, unlike the game, which raises the inventory events and refreshes the body
        /// after an inventory change.
        /// </summary>
        public void OnInventoryChanged() { }
        public void OnBuffFirstStackGained(BuffDef buffDef) { }
        public void ReplaceSkillIfItemPresent(GenericSkill skill, ItemIndex itemIndex, SkillDef skillDef) { }
        public int GetElusiveAntlersCurrentMaxStack() => 0;
        public void TriggerJumpEventGlobally() { }
        public void UpdateDelayedDamage(float deltaTime) { }
        public void AddMultiKill(int kills) { }
    }
}
