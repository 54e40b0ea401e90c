/*
 * Holds key strings for four skill assets in RoR2/Base/Toolbot, each file named ToolbotBodyFire
 * followed by the weapon.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ToolbotWeaponSkillDef
    {
        /// <summary>
        /// Field names match the file names exactly, so each key is the folder path plus the field
        /// name and .asset.
        /// </summary>
        public static string ToolbotBodyFireBuzzsaw = "RoR2/Base/Toolbot/ToolbotBodyFireBuzzsaw.asset";
        public static string ToolbotBodyFireGrenadeLauncher = "RoR2/Base/Toolbot/ToolbotBodyFireGrenadeLauncher.asset";
        public static string ToolbotBodyFireNailgun = "RoR2/Base/Toolbot/ToolbotBodyFireNailgun.asset";
        public static string ToolbotBodyFireSpear = "RoR2/Base/Toolbot/ToolbotBodyFireSpear.asset";
    }
}
