/*
 * Holds paths to RoR2 timeline assets, the .playable files, as public static strings, running from
 * Base through DLC1 to DLC4 folders. Most field names are the file name without its extension.
 * Where two files share a name in different folders the field gets a suffix, and where a file name
 * holds a space the field drops it. Nothing here plays or loads a timeline.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TimelineAsset
    {
        /// <summary>
        /// The folder of a path does not mark the asset kind; only the .playable extension marks
        /// these as timelines, as here under Base/Teleporters.
        /// </summary>
        public static string TeleporterTutorial = "RoR2/Base/Teleporters/TeleporterTutorial.playable";
        public static string IntroCamTimeline = "RoR2/Base/artifactworld/IntroCamTimeline.playable";
        public static string FadeTimeline = "RoR2/Base/intro/FadeTimeline.playable";
        public static string IntroCutsceneControllerTimeline = "RoR2/Base/intro/IntroCutsceneControllerTimeline.playable";
        public static string SceneAdvanceManagerTimeline = "RoR2/Base/intro/SceneAdvanceManagerTimeline.playable";
        public static string BrotherBossIntroTimeline = "RoR2/Base/moon/BrotherBossIntroTimeline.playable";
        public static string OutroCutsceneControllerTimeline = "RoR2/Base/outro/OutroCutsceneControllerTimeline.playable";
        /// <summary>
        /// OutroCutsceneControllerTimeline2 points at a file whose name ends in 2, a different
        /// asset from the line above in the same folder.
        /// </summary>
        public static string OutroCutsceneControllerTimeline2 = "RoR2/Base/outro/OutroCutsceneControllerTimeline2.playable";
        public static string SpashScreenCanvasTimeline = "RoR2/Base/splash/SpashScreenCanvasTimeline.playable";
        public static string SplashScreenControllerTimeline = "RoR2/Base/splash/SplashScreenControllerTimeline.playable";
        public static string tlButtonFade = "RoR2/Base/UI/tlButtonFade.playable";
        public static string VoidRaidCrabIntroTimeiline = "RoR2/DLC1/VoidRaidCrab/VoidRaidCrabIntroTimeiline.playable";
        public static string PromoRailGunnerTimeline = "RoR2/DLC1/PromoRailGunnerTimeline.playable";
        public static string PromoVoidSurvivorDirector = "RoR2/DLC1/PromoVoidSurvivorDirector.playable";
        public static string VoidOutroCutsceneControllerTimeline = "RoR2/DLC1/voidoutro/VoidOutroCutsceneControllerTimeline.playable";
        /// <summary>
        /// IntroCamTimeline31 and IntroCamTimeline on the Base line both point at a file named
        /// IntroCamTimeline.playable. Only the folder, artifactworld03 under DLC2 versus
        /// artifactworld under Base, tells them apart.
        /// </summary>
        public static string IntroCamTimeline31 = "RoR2/DLC2/artifactworld03/IntroCamTimeline.playable";
        public static string DrifterCapturedTimeline = "RoR2/DLC3/Drifter/DrifterCapturedTimeline.playable";
        public static string TimelineJailerDroneWalls = "RoR2/DLC3/Drones/TimelineJailerDroneWalls.playable";
        /// <summary>
        /// Underscores in file names such as Timeline_SA_SpawnIn and SW_DissolveTimeline are
        /// dropped in the field names, while the paths keep them.
        /// </summary>
        public static string TimelineSASpawnIn = "RoR2/DLC3/SolusAmalgamator/Timeline_SA_SpawnIn.playable";
        public static string SWDissolveTimeline = "RoR2/DLC3/SolusWing/SW_DissolveTimeline.playable";
        public static string SWHalosDissolveTimeline = "RoR2/DLC3/SolusWing/SW_HalosDissolveTimeline.playable";
        public static string TimelineWorkerUnitSpawnIn = "RoR2/DLC3/WorkerUnit/Timeline_WorkerUnit_SpawnIn.playable";
        public static string SolusHeartIntro = "RoR2/DLC3/solusweb/SolusHeartIntro.playable";
        public static string SolusWebJuice = "RoR2/DLC3/solusweb/SolusWebJuice.playable";
        public static string SolusWingBossIntroTimeline = "RoR2/DLC3/solutionalhaunt/SolusWingBossIntroTimeline.playable";
        /// <summary>
        /// SolusWing2Intro1 reads the file SolusWing2Intro 1.playable, with a space before the 1,
        /// and SolusWing2Intro on the next line is a separate file; the space in the string must
        /// stay.
        /// </summary>
        public static string SolusWing2Intro1 = "RoR2/DLC3/solutionalhaunt/SolusWing2Intro 1.playable";
        public static string SolusWing2Intro = "RoR2/DLC3/solutionalhaunt/SolusWing2Intro.playable";
        public static string TimelineBMDeathFX = "RoR2/DLC4/BigMush/Timeline_BM_DeathFX.playable";
        public static string ProviBossIntroTimeline = "RoR2/DLC4/ProviBossIntroTimeline.playable";
        /// <summary>
        /// ProviBossIntroTimeline and its Hardcut variant sit directly in RoR2/DLC4, while the
        /// champrush entries below share a subfolder.
        /// </summary>
        public static string ProviBossIntroTimelineHardcut = "RoR2/DLC4/ProviBossIntroTimeline_Hardcut.playable";
        public static string AcolyteUnlockTimeline = "RoR2/DLC4/champrush/AcolyteUnlockTimeline.playable";
        public static string ChampRushIntroTimeline = "RoR2/DLC4/champrush/ChampRushIntroTimeline.playable";
        public static string DoorPortalTimeline = "RoR2/DLC4/champrush/DoorPortalTimeline.playable";
        public static string MVPCutsceneStartingObjectTimeline = "RoR2/DLC4/champrush/MVPCutsceneStartingObjectTimeline.playable";
        /// <summary>
        /// ReaperSpawnCutscenev2 drops the underscore of ReaperSpawnCutscene_v2 in the field name
        /// only.
        /// </summary>
        public static string ReaperSpawnCutscenev2 = "RoR2/DLC4/champrush/ReaperSpawnCutscene_v2.playable";
    }
}
