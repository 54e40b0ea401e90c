/*
 * Holds key strings for three health bar style assets, all directly under RoR2/Base/Common,
 * covering combat bars, ally combat bars and the HUD bar.
 */
using RoR2.UI;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class HealthBarStyle
    {
        public static string CombatHealthBar = "RoR2/Base/Common/CombatHealthBar.asset";
        public static string CombatHealthBarAlly = "RoR2/Base/Common/CombatHealthBarAlly.asset";
        public static string HUDHealthBar = "RoR2/Base/Common/HUDHealthBar.asset";
    }
}
