/*
 * Holds two path-style key strings for curve assets in the game's content, one from a Base Treebot
 * folder and one from moon2.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class AnimationCurveAsset
    {
        public static string TreebotShoveMassCurve = "RoR2/Base/Treebot/TreebotShoveMassCurve.asset";
        public static string acMoonBatteryPulse = "RoR2/Base/moon2/acMoonBatteryPulse.asset";
    }
}
