// Stand-in for the game's RoR2.HealthComponent (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class HealthComponent : NetworkBehaviour
    {
        public struct HealthBarValues
        {
            public float cullFraction;
            public float healthFraction;
            public float curseFraction;
        }

        public class RepeatHealComponent : MonoBehaviour
        {
            public float reserve;

            public void AddReserve(float amount, ProcChainMask procChainMask) => reserve += amount;
        }

        public struct ItemCounts
        {
            public int healingPotion;
            public int repeatHeal;
            public int goldOnHurt;
            public int barrierOnOverHeal;
            public int thorns;
            public int unstableTransmitter;
            public int invadingDoppelganger;
        }

        public static class AssetReferences
        {
            public static GameObject executeEffectPrefab;
        }

        public float health = 100f;
        public float shield;
        public float barrier;
        public bool godMode;
        public float ospTimer;
        public RepeatHealComponent repeatHealComponent;
        public float regenAccumulator;
        public ItemCounts itemCounts;
        // The last hit taken (the game passes it on to its damage report); read by whoever inspects the hit.
        public DamageInfo lastDamageTaken;

        private CharacterBody _body;
        public CharacterBody body { get => _body ? _body : (_body = GetComponent<CharacterBody>()); set => _body = value; }

        public bool alive => health > 0f;
        public float fullHealth => body ? body.maxHealth : 0f;
        public float fullShield => body ? body.maxShield : 0f;
        public float fullBarrier => body ? body.maxBarrier : 0f;
        public float combinedHealth => health + shield + barrier;
        public float fullCombinedHealth => fullHealth + fullShield;
        public bool isHealthLow => fullCombinedHealth > 0f && (health + shield) / fullCombinedHealth <= 0.25f;
        public bool isInFrozenState { get; set; }
        public float healthFraction => fullHealth > 0f ? health / fullHealth : 0f;

        public bool IsHealthBelowThreshold(float healthValue, float threshold) => healthValue < threshold * fullHealth;

        public void TakeDamage(DamageInfo damageInfo) => TakeDamageProcess(damageInfo);

        public void TakeDamageProcess(DamageInfo damageInfo)
        {
            // The game's body of this method keeps its locals in a compiler-made closure class that
            // holds `damageInfo`; plug-in IL code finds that nested class by reflection
            // (RollofPennies), so this one captures damageInfo the same way.
            Func<DamageInfo> current = () => damageInfo;
            DamageInfo info = current();
            if (info == null || info.rejected || godMode) return;
            lastDamageTaken = info;
            // The game's version also applies armor, shields, barrier and item effects, kills the
            // body at zero health and fires damage events; this one only subtracts from health.
            health = Mathf.Max(0f, health - info.damage);
        }

        public float Heal(float amount, ProcChainMask procChainMask, bool nonRegen = true)
        {
            if (!alive || amount <= 0f) return 0f;
            float before = health;
            health = Mathf.Min(fullHealth > 0f ? fullHealth : health + amount, health + amount);
            return health - before;
        }

        public float HealFraction(float fraction, ProcChainMask procChainMask) => Heal(fraction * fullHealth, procChainMask, true);
        public void AddBarrier(float value) { if (alive) barrier = Mathf.Max(0f, barrier + value); }
        public void AddBarrierAuthority(float value) => AddBarrier(value);
        /// <summary>
        /// The game deals lethal damage and reports the death; here health is just set to zero,
        /// with no report and no use of the overrides.
        /// </summary>
        public void Suicide(GameObject killerOverride = null, GameObject inflictorOverride = null, DamageTypeCombo damageType = default) => health = 0f;
        // The force goes to the body's motor, as in the game.
        public void TakeDamageForce(Vector3 force, bool alwaysApply = false, bool disableAirControlUntilCollision = false)
        {
            if (body && body.characterMotor) body.characterMotor.ApplyForce(force, alwaysApply, disableAirControlUntilCollision);
        }
        public HealthBarValues GetHealthBarValues() => new HealthBarValues { healthFraction = fullCombinedHealth > 0f ? health / fullCombinedHealth : 0f };
        public float GetBarrierDecayRate() => 0f;
        public float GetShieldBoosterDamage(int stack) => 0f;
        /// <summary>
        /// Empty here, while the game runs regeneration and barrier decay each server tick;
        /// GetBarrierDecayRate is likewise fixed at zero.
        /// </summary>
        public void ServerFixedUpdate(float deltaTime) { }
        public void DoWarp() { }
    }
}
