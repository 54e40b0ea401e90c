/*
 * Holds one path, for the prerequisite asset named Wave11OrGreaterPrerequisite in the DLC1
 * ITAssets folder.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class InfiniteTowerWaveCountPrerequisites
    {
        public static string Wave11OrGreaterPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/Wave11OrGreaterPrerequisite.asset";
    }
}
