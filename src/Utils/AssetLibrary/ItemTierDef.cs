/*
 * Holds key strings for item tier definition assets spread across Base, DLC1, DLC3 and DLC4
 * folders; the class stores paths only and loads nothing.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ItemTierDef
    {
        public static string BossTierDef = "RoR2/Base/Common/BossTierDef.asset";
        public static string LunarTierDef = "RoR2/Base/Common/LunarTierDef.asset";
        public static string Tier1Def = "RoR2/Base/Common/Tier1Def.asset";
        public static string Tier2Def = "RoR2/Base/Common/Tier2Def.asset";
        public static string Tier3Def = "RoR2/Base/Common/Tier3Def.asset";
        /// <summary>
        /// The four void tier keys live in RoR2/DLC1/Common, unlike the base tiers in
        /// RoR2/Base/Common.
        /// </summary>
        public static string VoidBossDef = "RoR2/DLC1/Common/VoidBossDef.asset";
        public static string VoidTier1Def = "RoR2/DLC1/Common/VoidTier1Def.asset";
        public static string VoidTier2Def = "RoR2/DLC1/Common/VoidTier2Def.asset";
        public static string VoidTier3Def = "RoR2/DLC1/Common/VoidTier3Def.asset";
        /// <summary>
        /// Naming is not uniform: FoodTier and HexDef lack the TierDef suffix, so match keys by
        /// exact string, not by pattern.
        /// </summary>
        public static string FoodTier = "RoR2/DLC3/FoodTier.asset";
        public static string CursedTierDef = "RoR2/DLC4/CursedTierDef.asset";
        public static string HexDef = "RoR2/DLC4/HexDef.asset";
        public static string PageTierDef = "RoR2/DLC4/PageTierDef.asset";
    }
}
