// Stand-in for the game's item, buff and equipment definitions and catalogs (RoR2.ItemDef, BuffDef, EquipmentDef, ItemCatalog, ...; RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using RoR2.ExpansionManagement;
using UnityEngine;

namespace RoR2
{
    /// <summary>
    /// The catalogs below are public arrays that start empty and stay empty until code assigns
    /// them, so every lookup gives null or None before then; the game fills its catalogs itself
    /// during startup.
    /// </summary>
    public enum ItemIndex { None = -1 }
    public enum BuffIndex { None = -1 }
    public enum EquipmentIndex { None = -1 }
    public enum BodyIndex { None = -1 }
    public enum EffectIndex { Invalid = -1 }

    public enum ItemTier
    {
        Tier1,
        Tier2,
        Tier3,
        Lunar,
        Boss,
        NoTier,
        VoidTier1,
        VoidTier2,
        VoidTier3,
        VoidBoss,
        FoodTier,
        AssignedAtRuntime,
    }

    public enum ItemTag
    {
        Any,
        Damage,
        Healing,
        Utility,
        OnKillEffect,
        EquipmentRelated,
        SprintRelated,
        AIBlacklist,
        BrotherBlacklist,
        WorldUnique,
        Scrap,
        CannotSteal,
        CannotCopy,
        PriorityScrap,
        CannotDuplicate,
        LowHealth,
        HoldoutZoneRelated,
        InteractableRelated,
        ObliterationRelated,
        OnStageBeginEffect,
        Cleansable,
        FoodRelated,
        AnyTemporary,
        Count,
    }

    public class ItemTierDef : ScriptableObject
    {
        public ItemTier tier;
    }

    public class ItemDef : ScriptableObject
    {
        [Serializable]
        public struct Pair : IEquatable<Pair>
        {
            public ItemDef itemDef1;
            public ItemDef itemDef2;

            public bool Equals(Pair other) => itemDef1 == other.itemDef1 && itemDef2 == other.itemDef2;
            public override bool Equals(object obj) => obj is Pair other && Equals(other);
            public override int GetHashCode() => HashCode.Combine(itemDef1, itemDef2);
        }

        public ItemIndex itemIndex = ItemIndex.None;
        public ItemTierDef _itemTierDef;
        public ItemTier deprecatedTier;
        public string nameToken;
        public string pickupToken;
        public string descriptionToken;
        public string loreToken;
        public UnlockableDef unlockableDef;
        public Sprite pickupIconSprite;
        public bool hidden;
        public bool canRemove = true;
        public ItemTag[] tags = new ItemTag[0];

        public ItemTier tier
        {
            get => _itemTierDef ? _itemTierDef.tier : deprecatedTier;
            // The game looks the tier up in the item tier catalog, which the stand-in never fills (as in the
            // game during Awake): no tier def is found, and the getter falls back to deprecatedTier.
            set { _itemTierDef = null; }
        }

        public bool ContainsTag(ItemTag tag) => tags != null && Array.IndexOf(tags, tag) >= 0;
    }

    public class BuffDef : ScriptableObject
    {
        [Flags]
        public enum Flags
        {
            None = 0,
            ExcludeFromNoxiousThorns = 1,
        }

        public enum StackingDisplayMethod
        {
            Default,
            Number,
            Percentage,
        }

        public BuffIndex buffIndex = BuffIndex.None;
        public Sprite iconSprite;
        public Color buffColor = Color.white;
        public bool canStack;
        public bool isDebuff;
        public bool isDOT;
        public bool isCooldown;
        public bool isHidden;
        public bool ignoreGrowthNectar;
        public Flags flags;
        public StackingDisplayMethod stackingDisplayMethod;
        public ItemDef[] itemAssociation = new ItemDef[0];
    }

    public class EquipmentDef : ScriptableObject
    {
        public EquipmentIndex equipmentIndex = EquipmentIndex.None;
        public float cooldown;
        public string nameToken;
        public string pickupToken;
        public string descriptionToken;
        public string loreToken;
        public Sprite pickupIconSprite;
        public UnlockableDef unlockableDef;
        public bool canDrop = true;
        public bool enigmaCompatible;
        public bool canBeRandomlyTriggered = true;
    }

    public struct EquipmentState
    {
        public static readonly EquipmentState empty = new EquipmentState { equipmentIndex = EquipmentIndex.None };

        public EquipmentIndex equipmentIndex;
        public EquipmentDef equipmentDef;
        public byte charges;
    }

    public static class ItemCatalog
    {
        public static ItemDef[] itemDefs = new ItemDef[0];
        public static int itemCount => itemDefs.Length;

        public static ItemDef GetItemDef(ItemIndex itemIndex) =>
            itemIndex >= 0 && (int)itemIndex < itemDefs.Length ? itemDefs[(int)itemIndex] : null;

        public static ItemIndex FindItemIndex(string itemName)
        {
            foreach (ItemDef itemDef in itemDefs)
                if (itemDef && itemDef.name == itemName) return itemDef.itemIndex;
            return ItemIndex.None;
        }

        /// <summary>
        /// This stub ignores the providers, so no item relationships are recorded; the game
        /// collects each provider's pairs under its relationship type.
        /// </summary>
        public static void SetItemRelationships(ItemRelationshipProvider[] newProviders) { }
    }

    public static class BuffCatalog
    {
        public static BuffDef[] buffDefs = new BuffDef[0];
        public static BuffIndex[] debuffBuffIndices = new BuffIndex[0];
        public static int buffCount => buffDefs.Length;

        public static BuffDef GetBuffDef(BuffIndex buffIndex) =>
            buffIndex >= 0 && (int)buffIndex < buffDefs.Length ? buffDefs[(int)buffIndex] : null;
    }

    public static class EliteCatalog
    {
        public static EliteDef[] eliteDefs = new EliteDef[0];

        public static EliteDef GetEliteDefFromEquipmentIndex(EquipmentIndex equipmentIndex)
        {
            foreach (EliteDef eliteDef in eliteDefs)
                if (eliteDef && eliteDef.eliteEquipmentDef && eliteDef.eliteEquipmentDef.equipmentIndex == equipmentIndex) return eliteDef;
            return null;
        }
    }

    public class EliteDef : ScriptableObject
    {
        public EquipmentDef eliteEquipmentDef;
        public Color32 color;
    }

    public static class BodyCatalog
    {
        public static GameObject[] bodyPrefabs = new GameObject[0];

        public static BodyIndex FindBodyIndex(string bodyName)
        {
            for (int i = 0; i < bodyPrefabs.Length; i++)
                if (bodyPrefabs[i] && bodyPrefabs[i].name == bodyName) return (BodyIndex)i;
            return BodyIndex.None;
        }

        public static GameObject FindBodyPrefab(string bodyName)
        {
            BodyIndex index = FindBodyIndex(bodyName);
            return index == BodyIndex.None ? null : bodyPrefabs[(int)index];
        }

        public static GameObject FindBodyPrefab(CharacterBody characterBody) =>
            characterBody ? FindBodyPrefab(characterBody.name) : null;
    }

    public class ItemRelationshipType : ScriptableObject
    {
    }

    public class ItemRelationshipProvider : ScriptableObject
    {
        public ItemRelationshipType relationshipType;
        public ItemDef.Pair[] relationships = new ItemDef.Pair[0];
    }

    public class ItemDisplayRuleSet : ScriptableObject
    {
        [Serializable]
        public struct KeyAssetRuleGroup
        {
            public UnityEngine.Object keyAsset;
            public DisplayRuleGroup displayRuleGroup;
        }

        public KeyAssetRuleGroup[] keyAssetRuleGroups = new KeyAssetRuleGroup[0];
    }

    public enum ItemDisplayRuleType
    {
        ParentedPrefab,
        LimbMask,
    }

    [Serializable]
    public struct ItemDisplayRule
    {
        public ItemDisplayRuleType ruleType;
        public LimbFlags limbMask;
        public GameObject followerPrefab;
        public string childName;
        public Vector3 localPos;
        public Vector3 localAngles;
        public Vector3 localScale;
    }

    [Serializable]
    public struct DisplayRuleGroup
    {
        public ItemDisplayRule[] rules;
    }
}
