/*
 * Holds the paths of the boss and common wave category assets, which sit one level below the other
 * ITAssets paths, in ITWaveCategories.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class InfiniteTowerWaveCategory
    {
        public static string BossWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ITWaveCategories/BossWaveCategory.asset";
        public static string CommonWaveCategory = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ITWaveCategories/CommonWaveCategory.asset";
    }
}
