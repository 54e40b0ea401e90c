/*
 * Collects path strings for eight prerequisite assets in the DLC1 InfiniteTowerRun ITAssets
 * folder, one per artifact. Each file name is Artifact, then the artifact's name, then
 * DisabledPrerequisite, and each field name equals its file name.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class InfiniteTowerWaveArtifactPrerequisites
    {
        /// <summary>
        /// All eight paths share the prefix RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ and
        /// differ only in the artifact part of the file name.
        /// </summary>
        public static string ArtifactBombDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactBombDisabledPrerequisite.asset";
        public static string ArtifactCommandDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactCommandDisabledPrerequisite.asset";
        public static string ArtifactEnigmaDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactEnigmaDisabledPrerequisite.asset";
        public static string ArtifactGlassDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactGlassDisabledPrerequisite.asset";
        public static string ArtifactMixEnemyDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactMixEnemyDisabledPrerequisite.asset";
        public static string ArtifactSingleMonsterTypeDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactSingleMonsterTypeDisabledPrerequisite.asset";
        public static string ArtifactWeakAssKneesDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactWeakAssKneesDisabledPrerequisite.asset";
        public static string ArtifactWispOnDeathDisabledPrerequisite = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ArtifactWispOnDeathDisabledPrerequisite.asset";
    }
}
