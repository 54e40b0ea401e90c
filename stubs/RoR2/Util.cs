// Stand-in for the game's static helpers RoR2.Util, MissileUtils, MeteorAttackOnHighDamageUtil, StrengthenBurnUtils,
// LegacyResourcesAPI and the LayerIndex table (RoR2 assembly): members the plug-in calls; plain arithmetic done for real.
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace RoR2
{
    public static class Util
    {
        // A percent roll: luck above zero rerolls a failure, luck below zero rerolls a success.
        public static bool CheckRoll(float percentChance, float luck = 0f, CharacterMaster effectOriginMaster = null)
        {
            if (percentChance <= 0f) return false;
            int extraRolls = Mathf.RoundToInt(Mathf.Abs(luck));
            bool success = Random.Range(0f, 100f) < percentChance;
            for (int i = 0; i < extraRolls; i++)
            {
                bool reroll = Random.Range(0f, 100f) < percentChance;
                success = luck > 0f ? success || reroll : success && reroll;
            }
            return success;
        }

        /// <summary>
        /// This overload rolls with luck 0 and ignores the master's luck, unlike the game, where it
        /// rolls with effectOriginMaster's luck when a master is given.
        /// </summary>
        public static bool CheckRoll(float percentChance, CharacterMaster effectOriginMaster) => CheckRoll(percentChance, 0f, effectOriginMaster);

        public static float ConvertAmplificationPercentageIntoReductionPercentage(float amplificationPercentage)
            => (1f - 100f / (100f + amplificationPercentage)) * 100f;

        public static float OnHitProcDamage(float damageThatProccedIt, float damageStat, float damageCoefficient)
        {
            float additive = damageThatProccedIt + (damageCoefficient - 1f) * damageStat;
            float multiplied = damageThatProccedIt * damageCoefficient;
            return Mathf.Max(1f, Mathf.Min(additive, multiplied));
        }

        public static float Hyperbolic(float inValue) => 1f - 1f / (1f + inValue);

        public static HurtBox FindBodyMainHurtBox(CharacterBody characterBody) => characterBody ? characterBody.mainHurtBox : null;

        public static uint PlaySound(string soundString, GameObject gameObject)
            => string.IsNullOrEmpty(soundString) ? 0u : AkSoundEngine.PostEvent(soundString, gameObject);

        public static Quaternion QuaternionSafeLookRotation(Vector3 forward)
            => forward.sqrMagnitude > Mathf.Epsilon ? Quaternion.LookRotation(forward) : Quaternion.identity;

        public static Quaternion QuaternionSafeLookRotation(Vector3 forward, Vector3 upwards)
            => forward.sqrMagnitude > Mathf.Epsilon ? Quaternion.LookRotation(forward, upwards) : Quaternion.identity;

        public static Vector2 Vector3XZToVector2XY(Vector3 vector3) => new Vector2(vector3.x, vector3.z);

        public static Vector3 ApplySpread(Vector3 aimDirection, float minSpread, float maxSpread, float spreadYawScale, float spreadPitchScale, float bonusYaw = 0f, float bonusPitch = 0f)
        {
            Vector3 up = Vector3.up;
            Vector3 axis = Vector3.Cross(up, aimDirection);
            float spread = Random.Range(minSpread, maxSpread);
            float roll = Random.Range(0f, 360f);
            Vector3 offset = Quaternion.Euler(0f, 0f, roll) * (Quaternion.Euler(spread, 0f, 0f) * Vector3.forward);
            float pitchPart = offset.y;
            offset.y = 0f;
            float yaw = ((float)System.Math.Atan2(offset.z, offset.x) * Mathf.Rad2Deg - 90f + bonusYaw) * spreadYawScale;
            float pitch = ((float)System.Math.Atan2(pitchPart, offset.magnitude) * Mathf.Rad2Deg + bonusPitch) * spreadPitchScale;
            return Quaternion.AngleAxis(yaw, up) * (Quaternion.AngleAxis(pitch, axis) * aimDirection);
        }

        // Fisher-Yates shuffle driven by the given generator.
        public static void ShuffleList<T>(List<T> list, Xoroshiro128Plus rng)
        {
            for (int i = list.Count - 1; i > 0; i--)
            {
                int j = rng.RangeInt(0, i + 1);
                T tmp = list[i];
                list[i] = list[j];
                list[j] = tmp;
            }
        }
    }

    public static class MissileUtils
    {
        // Firing a missile spawns a networked projectile in the game; nothing is spawned here.
        public static void FireMissile(Vector3 position, CharacterBody attackerBody, ProcChainMask procChainMask, GameObject victim, float missileDamage, bool isCrit, GameObject projectilePrefab, DamageColorIndex damageColorIndex, bool addMissileProc)
        {
        }

        public static void FireMissile(Vector3 position, CharacterBody attackerBody, ProcChainMask procChainMask, GameObject victim, float missileDamage, bool isCrit, GameObject projectilePrefab, DamageColorIndex damageColorIndex, Vector3 initialDirection, float force, bool addMissileProc)
        {
        }
    }

    public static class MeteorAttackOnHighDamageUtil
    {
        public static float baseDamage = 1f;
        public static float bonusDamageFromOverspill = 1f;
    }

    public static class StrengthenBurnUtils
    {
        // The game upgrades a burn into its stronger form here; the dot is left as given.
        public static void CheckDotForUpgrade(Inventory inventory, ref InflictDotInfo dotInfo)
        {
        }
    }

    public static class LegacyResourcesAPI
    {
        // The game maps old Resources paths onto Addressables; here the path is the key.
        public static T Load<T>(string path) where T : Object => Addressables.LoadAssetAsync<T>(path).WaitForCompletion();
    }

    public struct LayerIndex
    {
        public int intVal;

        public LayerMask mask => 1 << intVal;

        /// <summary>
        /// The layer numbers are fixed values in this stub, unlike the game, where each LayerIndex
        /// gets its number by looking up its layer name.
        /// </summary>
        public static readonly LayerIndex world = new LayerIndex { intVal = 11 };
        public static readonly LayerIndex projectile = new LayerIndex { intVal = 14 };
        public static readonly LayerIndex fakeActor = new LayerIndex { intVal = 15 };
        public static readonly LayerIndex playerFakeActor = new LayerIndex { intVal = 19 };
        public static readonly LayerIndex entityPrecise = new LayerIndex { intVal = 22 };

        public static LayerIndex GetAppropriateFakeLayerForTeam(TeamIndex teamIndex)
            => teamIndex == TeamIndex.Player ? playerFakeActor : fakeActor;
    }
}
