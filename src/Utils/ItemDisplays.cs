/*
 * Gathers the assets that item display rules are keyed on and the follower prefabs that the rules
 * parent, and provides factories that build rules and groups from them. LazyInit must run before
 * LoadDisplay, because the prefab lookup starts empty and only the Heretic's rules fill it. After
 * DisposeWhenDone, the next LazyInit loads everything again.
 */
using System.Collections.Generic;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils
{
    /// <summary>
    /// Builds item display rules. LazyInit fills KeyAssets (item and equipment defs by name) and
    /// the display prefab lookup (prefabs already used by the Heretic's rule set, by lower-case
    /// name); DisposeWhenDone empties both once the rules are built.
    /// </summary>
    public static class ItemDisplays
    {
        /// <summary>
        /// Public and writable: LazyInit adds only its two keys, each by indexer so it overwrites,
        /// and DisposeWhenDone clears every key, including ones added by other code.
        /// </summary>
        public static Dictionary<string, Object> KeyAssets = new Dictionary<string, Object>();
        private static Dictionary<string, GameObject> displayPrefabs = new Dictionary<string, GameObject>();
        /// <summary>
        /// Set before any loading, so a LazyInit that throws part-way is not retried until
        /// DisposeWhenDone resets the flag.
        /// </summary>
        private static bool initialized = false;

        public static void LazyInit()
        {
            if (initialized) return;
            initialized = true;

            KeyAssets["Lightning"] = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Lightning);
            KeyAssets["CursedBook"] = GetAssetPaths.Load<Object>(AssetLibrary.KeyItemDef.CursedBook);

            ItemDisplayRuleSet heretic = GetAssetPaths.Load<ItemDisplayRuleSet>(AssetLibrary.ItemDisplayRuleSet.idrsHeretic);
            // The ?? fallbacks skip a rule set with no groups, or a group with no rules, instead
            // of throwing.
            foreach (ItemDisplayRuleSet.KeyAssetRuleGroup group in heretic.keyAssetRuleGroups ?? new ItemDisplayRuleSet.KeyAssetRuleGroup[0])
            {
                foreach (ItemDisplayRule rule in group.displayRuleGroup.rules ?? new ItemDisplayRule[0])
                {
                    // Keys are lower-cased so lookups ignore case; when two prefabs share a name,
                    // the first one found is kept.
                    if (rule.followerPrefab && !displayPrefabs.ContainsKey(rule.followerPrefab.name.ToLowerInvariant()))
                    {
                        displayPrefabs[rule.followerPrefab.name.ToLowerInvariant()] = rule.followerPrefab;
                    }
                }
            }
        }

        public static void DisposeWhenDone()
        {
            KeyAssets.Clear();
            displayPrefabs.Clear();
            initialized = false;
        }

        /// <summary>
        /// Returns null (and logs) when no prefab of that name was found by LazyInit.
        /// </summary>
        public static GameObject LoadDisplay(string name)
        {
            // The argument is lower-cased the same way, so any casing of a name matches; a null
            // name throws here.
            if (displayPrefabs.TryGetValue(name.ToLowerInvariant(), out GameObject prefab))
            {
                return prefab;
            }
            Log.Error("ItemDisplays.LoadDisplay: no display prefab named " + name);
            return null;
        }

        public static ItemDisplayRule CreateDisplayRule(GameObject prefab, string childName, Vector3 localPos, Vector3 localAngles, Vector3 localScale)
        {
            return new ItemDisplayRule
            {
                ruleType = ItemDisplayRuleType.ParentedPrefab,
                followerPrefab = prefab,
                childName = childName,
                localPos = localPos,
                localAngles = localAngles,
                localScale = localScale,
                limbMask = LimbFlags.None
            };
        }

        public static ItemDisplayRule CreateLimbMaskDisplayRule(LimbFlags limb)
        {
            // A limb-mask rule carries no prefab and an empty child name; only the limb flags take
            // effect.
            return new ItemDisplayRule
            {
                ruleType = ItemDisplayRuleType.LimbMask,
                limbMask = limb,
                childName = "",
                followerPrefab = null
            };
        }

        public static ItemDisplayRuleSet.KeyAssetRuleGroup CreateDisplayRuleGroupWithRules(Object keyAsset, params ItemDisplayRule[] rules)
        {
            // A null key asset is only logged: the group is still returned with that null key.
            if (!keyAsset)
            {
                Log.Error("ItemDisplays.CreateDisplayRuleGroupWithRules: key asset is null");
            }
            return new ItemDisplayRuleSet.KeyAssetRuleGroup
            {
                keyAsset = keyAsset,
                displayRuleGroup = new DisplayRuleGroup { rules = rules }
            };
        }
    }
}
