/*
 * Holds key strings for timer formatter assets: three in RoR2/Base/Common, one in the DLC1
 * InfiniteTowerRun game mode folder and one in DLC4 UI.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TimerStringFormatter
    {
        public static string tsfDefault = "RoR2/Base/Common/tsfDefault.asset";
        public static string tsfEscape = "RoR2/Base/Common/tsfEscape.asset";
        public static string tsfRunStopwatch = "RoR2/Base/Common/tsfRunStopwatch.asset";
        /// <summary>
        /// The DLC entries sit in deeper, feature-specific folders rather than a shared Common
        /// folder.
        /// </summary>
        public static string tsfInfiniteTowerWave = "RoR2/DLC1/GameModes/InfiniteTowerRun/tsfInfiniteTowerWave.asset";
        public static string tsfTrialTimer = "RoR2/DLC4/UI/tsfTrialTimer.asset";
    }
}
