// Stand-in for R2API (R2API.*.dll submodules): small working registries for the APIs the plug-in calls.
using System;
using System.Collections.Generic;
using System.Linq;
using EntityStates;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace R2API
{
    public static class ItemAPI
    {
        public const string PluginGUID = "com.bepis.r2api.items";
    }

    public static class LanguageAPI
    {
        public const string PluginGUID = "com.bepis.r2api.language";
        // R2API's language for strings added without one; it applies to every language.
        public const string GenericLanguage = "generic";

        private static readonly Dictionary<string, Dictionary<string, string>> languageToTokens =
            new Dictionary<string, Dictionary<string, string>>(StringComparer.OrdinalIgnoreCase);

        public static void Add(string key, string value)
        {
            Add(key, value, GenericLanguage);
        }

        public static void Add(string key, string value, string language)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            if (string.IsNullOrEmpty(language)) language = GenericLanguage;
            if (!languageToTokens.TryGetValue(language, out var tokens))
                languageToTokens[language] = tokens = new Dictionary<string, string>();
            tokens[key] = value;
        }

        // Looks a token up in the given language, then in the generic strings; null when absent.
        public static string GetString(string token, string language = GenericLanguage)
        {
            if (token == null) return null;
            if (language != null && languageToTokens.TryGetValue(language, out var tokens) && tokens.TryGetValue(token, out string value))
                return value;
            if (languageToTokens.TryGetValue(GenericLanguage, out tokens) && tokens.TryGetValue(token, out value))
                return value;
            return null;
        }
    }

    /// <summary>
    /// These lists only collect what is added and reject duplicates and null, and nothing here
    /// passes them to the game, while R2API puts them into its own content pack for the game to
    /// load.
    /// </summary>
    public static class ContentAddition
    {
        private static readonly List<Type> entityStates = new List<Type>();
        private static readonly List<GameObject> effects = new List<GameObject>();
        private static readonly List<SkillDef> skillDefs = new List<SkillDef>();
        private static readonly List<BuffDef> buffDefs = new List<BuffDef>();
        private static readonly List<ItemDef> itemDefs = new List<ItemDef>();
        private static readonly List<UnlockableDef> unlockableDefs = new List<UnlockableDef>();

        public static IReadOnlyList<Type> EntityStates => entityStates;
        public static IReadOnlyList<GameObject> Effects => effects;
        public static IReadOnlyList<SkillDef> SkillDefs => skillDefs;
        public static IReadOnlyList<BuffDef> BuffDefs => buffDefs;
        public static IReadOnlyList<ItemDef> ItemDefs => itemDefs;
        public static IReadOnlyList<UnlockableDef> UnlockableDefs => unlockableDefs;

        // wasAdded is false when the state type was added before; the returned value names it either way.
        public static SerializableEntityStateType AddEntityState<T>(out bool wasAdded) where T : EntityState
        {
            wasAdded = AddOnce(entityStates, typeof(T));
            return new SerializableEntityStateType(typeof(T));
        }

        public static bool AddEffect(GameObject effect) => AddOnce(effects, effect);

        public static bool AddSkillDef(SkillDef skillDef) => AddOnce(skillDefs, skillDef);

        public static bool AddBuffDef(BuffDef buffDef) => AddOnce(buffDefs, buffDef);

        public static bool AddItemDef(ItemDef itemDef) => AddOnce(itemDefs, itemDef);

        public static bool AddUnlockableDef(UnlockableDef unlockableDef) => AddOnce(unlockableDefs, unlockableDef);

        private static bool AddOnce<T>(List<T> list, T item) where T : class
        {
            if (item == null || list.Contains(item))
                return false;
            list.Add(item);
            return true;
        }
    }

    public static class DamageAPI
    {
        public const string PluginGUID = "com.bepis.r2api.damagetype";

        public enum ModdedDamageType { }

        private static int reservedCount;

        public static ModdedDamageType ReserveDamageType() => (ModdedDamageType)reservedCount++;

        // The set of modded types travels inside the DamageTypeCombo (a bit mask in its
        // r2api_moddedDamageTypes field, as R2API adds it). Each change makes a new array, so a
        // copied combo is not changed through the original.
        public static void AddModdedDamageType(ref DamageTypeCombo damageType, ModdedDamageType moddedDamageType)
        {
            int index = CheckIndex(moddedDamageType);
            byte[] mask = damageType.r2api_moddedDamageTypes;
            if (GetBit(mask, index))
                return;
            damageType.r2api_moddedDamageTypes = WithBit(mask, index, true);
        }

        public static bool RemoveModdedDamageType(ref DamageTypeCombo damageType, ModdedDamageType moddedDamageType)
        {
            int index = CheckIndex(moddedDamageType);
            byte[] mask = damageType.r2api_moddedDamageTypes;
            if (!GetBit(mask, index))
                return false;
            damageType.r2api_moddedDamageTypes = WithBit(mask, index, false);
            return true;
        }

        public static bool HasModdedDamageType(ref DamageTypeCombo damageType, ModdedDamageType moddedDamageType)
            => GetBit(damageType.r2api_moddedDamageTypes, CheckIndex(moddedDamageType));

        public static void AddModdedDamageType(this DamageInfo damageInfo, ModdedDamageType moddedDamageType)
            => AddModdedDamageType(ref damageInfo.damageType, moddedDamageType);
        public static bool RemoveModdedDamageType(this DamageInfo damageInfo, ModdedDamageType moddedDamageType)
            => RemoveModdedDamageType(ref damageInfo.damageType, moddedDamageType);
        public static bool HasModdedDamageType(this DamageInfo damageInfo, ModdedDamageType moddedDamageType)
            => HasModdedDamageType(ref damageInfo.damageType, moddedDamageType);

        public static void AddModdedDamageType(this OverlapAttack overlapAttack, ModdedDamageType moddedDamageType)
            => AddModdedDamageType(ref overlapAttack.damageType, moddedDamageType);
        public static bool RemoveModdedDamageType(this OverlapAttack overlapAttack, ModdedDamageType moddedDamageType)
            => RemoveModdedDamageType(ref overlapAttack.damageType, moddedDamageType);
        public static bool HasModdedDamageType(this OverlapAttack overlapAttack, ModdedDamageType moddedDamageType)
            => HasModdedDamageType(ref overlapAttack.damageType, moddedDamageType);

        private static int CheckIndex(ModdedDamageType moddedDamageType)
        {
            int index = (int)moddedDamageType;
            if (index < 0 || index >= reservedCount)
                throw new ArgumentOutOfRangeException(nameof(moddedDamageType), $"ModdedDamageType {index} was not reserved.");
            return index;
        }

        internal static bool GetBit(byte[] mask, int index) =>
            mask != null && index / 8 < mask.Length && (mask[index / 8] & (1 << (index % 8))) != 0;

        internal static byte[] WithBit(byte[] mask, int index, bool value)
        {
            int length = Math.Max(mask?.Length ?? 0, index / 8 + 1);
            byte[] result = new byte[length];
            if (mask != null)
                Array.Copy(mask, result, mask.Length);
            if (value)
                result[index / 8] |= (byte)(1 << (index % 8));
            else
                result[index / 8] &= (byte)~(1 << (index % 8));
            // Trailing empty bytes are dropped (no bits left: null), so equal sets give equal arrays.
            int used = result.Length;
            while (used > 0 && result[used - 1] == 0)
                used--;
            if (used == 0)
                return null;
            if (used < result.Length)
                Array.Resize(ref result, used);
            return result;
        }
    }

    public enum ModdedProcType
    {
        Invalid = -1,
    }

    public static class ProcTypeAPI
    {
        public const string PluginGUID = "com.bepis.r2api.proc_type";

        private static int reservedCount;

        public static ModdedProcType ReserveProcType() => (ModdedProcType)reservedCount++;

        // Same scheme as DamageAPI: a copy-on-write bit mask in ProcChainMask.r2api_moddedMask.
        public static void AddModdedProc(ref ProcChainMask procChainMask, ModdedProcType procType)
        {
            int index = CheckIndex(procType);
            if (!DamageAPI.GetBit(procChainMask.r2api_moddedMask, index))
                procChainMask.r2api_moddedMask = DamageAPI.WithBit(procChainMask.r2api_moddedMask, index, true);
        }

        public static void RemoveModdedProc(ref ProcChainMask procChainMask, ModdedProcType procType)
        {
            int index = CheckIndex(procType);
            if (DamageAPI.GetBit(procChainMask.r2api_moddedMask, index))
                procChainMask.r2api_moddedMask = DamageAPI.WithBit(procChainMask.r2api_moddedMask, index, false);
        }

        public static bool HasModdedProc(ProcChainMask procChainMask, ModdedProcType procType)
            => DamageAPI.GetBit(procChainMask.r2api_moddedMask, CheckIndex(procType));

        private static int CheckIndex(ModdedProcType procType)
        {
            int index = (int)procType;
            if (index < 0 || index >= reservedCount)
                throw new ArgumentOutOfRangeException(nameof(procType), $"ModdedProcType {index} was not reserved.");
            return index;
        }
    }

    public static class DotAPI
    {
        public const string PluginGUID = "com.bepis.r2api.dot";

        private static readonly List<DotController.DotDef> customDotDefs = new List<DotController.DotDef>();
        // The first index after the game's own DotIndex values.
        private static readonly int firstCustomIndex = Enum.GetValues(typeof(DotController.DotIndex)).Cast<int>().DefaultIfEmpty(-1).Max() + 1;

        public static IReadOnlyList<DotController.DotDef> CustomDotDefs => customDotDefs;

        public static DotController.DotIndex RegisterDotDef(DotController.DotDef dotDef)
        {
            // Only stored and numbered here, and DotController never sees the def, while R2API
            // extends the game's DoT tables so the new index works in play.
            customDotDefs.Add(dotDef);
            return (DotController.DotIndex)(firstCustomIndex + customDotDefs.Count - 1);
        }

        public static DotController.DotDef GetDotDef(DotController.DotIndex dotIndex)
        {
            int i = (int)dotIndex - firstCustomIndex;
            return i >= 0 && i < customDotDefs.Count ? customDotDefs[i] : null;
        }
    }

    public static class DeployableAPI
    {
        public const string PluginGUID = "com.bepis.r2api.deployable";

        public delegate int GetDeployableSameSlotLimit(CharacterMaster self, int deployableCountMultiplier);

        private static readonly List<GetDeployableSameSlotLimit> slotLimits = new List<GetDeployableSameSlotLimit>();
        private static readonly int firstCustomSlot = Enum.GetValues(typeof(DeployableSlot)).Cast<int>().DefaultIfEmpty(-1).Max() + 1;

        public static DeployableSlot RegisterDeployableSlot(GetDeployableSameSlotLimit getDeployableSameSlotLimit)
        {
            if (getDeployableSameSlotLimit == null) throw new ArgumentNullException(nameof(getDeployableSameSlotLimit));
            // The callback is only kept for GetSlotLimitCallback, and nothing asks it for a limit,
            // while R2API hooks the game's slot-limit lookup to call it.
            slotLimits.Add(getDeployableSameSlotLimit);
            return (DeployableSlot)(firstCustomSlot + slotLimits.Count - 1);
        }

        // The limit callback registered for a modded slot; null for the game's own slots.
        public static GetDeployableSameSlotLimit GetSlotLimitCallback(DeployableSlot slot)
        {
            int i = (int)slot - firstCustomSlot;
            return i >= 0 && i < slotLimits.Count ? slotLimits[i] : null;
        }
    }

    public static class PrefabAPI
    {
        public const string PluginGUID = "com.bepis.r2api.prefab";

        private static readonly List<GameObject> networkPrefabs = new List<GameObject>();
        public static IReadOnlyList<GameObject> NetworkPrefabs => networkPrefabs;


        public static GameObject InstantiateClone(this GameObject g, string nameToSet, bool registerNetwork = true)
        {
            if (g == null) throw new ArgumentNullException(nameof(g));
            // This is a plain Instantiate, so the clone is active in the scene, while R2API
            // parents it under a hidden inactive object and, when registerNetwork is set, gives it
            // its own network asset id.
            GameObject clone = UnityEngine.Object.Instantiate(g);
            clone.name = nameToSet;
            if (registerNetwork)
                RegisterNetworkPrefab(clone);
            return clone;
        }

        public static void RegisterNetworkPrefab(GameObject prefab)
        {
            if (prefab == null) throw new ArgumentNullException(nameof(prefab));
            // Only listed here, while R2API also registers the prefab with the game's networked
            // prefabs.
            if (!networkPrefabs.Contains(prefab))
                networkPrefabs.Add(prefab);
        }
    }

    public static class RecalculateStatsAPI
    {
        public const string PluginGUID = "com.bepis.r2api.recalculatestats";

        public delegate void StatHookEventHandler(CharacterBody sender, StatHookEventArgs args);

        // Stored only; the game's RecalculateStats (not here) is what raises it.
        public static event StatHookEventHandler GetStatCoefficients;

        public class SkillSlotStatModifiers
        {
            public int bonusStockAdd;
        }

        public class StatHookEventArgs : EventArgs
        {
            public float armorAdd;
            public float attackSpeedMultAdd;
            public float damageMultAdd;
            public float moveSpeedReductionMultAdd;
            public SkillSlotStatModifiers primarySkill = new SkillSlotStatModifiers();
            public SkillSlotStatModifiers secondarySkill = new SkillSlotStatModifiers();
            public SkillSlotStatModifiers utilitySkill = new SkillSlotStatModifiers();
            public SkillSlotStatModifiers specialSkill = new SkillSlotStatModifiers();
        }
    }
}

namespace R2API.Utils
{
    public enum CompatibilityLevel
    {
        NoNeedForSync,
        EveryoneMustHaveMod,
    }

    public enum VersionStrictness
    {
        DifferentModVersionsAreOk,
        EveryoneNeedSameModVersion,
    }

    [AttributeUsage(AttributeTargets.Assembly | AttributeTargets.Class)]
    public class NetworkCompatibility : Attribute
    {
        public CompatibilityLevel CompatibilityLevel { get; }
        public VersionStrictness VersionStrictness { get; }

        public NetworkCompatibility(CompatibilityLevel compatibility = CompatibilityLevel.EveryoneMustHaveMod, VersionStrictness versionStrictness = VersionStrictness.DifferentModVersionsAreOk)
        {
            CompatibilityLevel = compatibility;
            VersionStrictness = versionStrictness;
        }
    }
}
