/*
 * Holds paths to RoR2 scene group assets as public static strings. They cover the standard and
 * loop stage groups, the InfiniteTowerRun groups, the Colossus tier groups and a DLC4 trial
 * collection. Nothing here chooses between them; each field is a fixed path that a caller picks by
 * name.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SceneCollection
    {
        /// <summary>
        /// The loopSgStage and sgStage fields run in parallel: loopSgStage3 and sgStage3, for
        /// example, differ only by the loop prefix in the file name, and both live in
        /// Base/SceneGroups.
        /// </summary>
        public static string loopSgStage1 = "RoR2/Base/SceneGroups/loopSgStage1.asset";
        public static string loopSgStage2 = "RoR2/Base/SceneGroups/loopSgStage2.asset";
        public static string loopSgStage3 = "RoR2/Base/SceneGroups/loopSgStage3.asset";
        public static string loopSgStage4 = "RoR2/Base/SceneGroups/loopSgStage4.asset";
        public static string loopSgStage5 = "RoR2/Base/SceneGroups/loopSgStage5.asset";
        public static string sgStage1 = "RoR2/Base/SceneGroups/sgStage1.asset";
        public static string sgStage2 = "RoR2/Base/SceneGroups/sgStage2.asset";
        public static string sgStage3 = "RoR2/Base/SceneGroups/sgStage3.asset";
        public static string sgStage4 = "RoR2/Base/SceneGroups/sgStage4.asset";
        public static string sgStage5 = "RoR2/Base/SceneGroups/sgStage5.asset";
        /// <summary>
        /// The InfiniteTowerRun groups share one long folder prefix. sgInfiniteTowerStage1 and
        /// sgInfiniteTowerStageX are the unsuffixed entries, and the rest append a suffix to the
        /// StageX name.
        /// </summary>
        public static string sgInfiniteTowerStage1 = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStage1.asset";
        public static string sgInfiniteTowerStageX = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageX.asset";
        public static string sgInfiniteTowerStageXAncientLoft = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXAncientLoft.asset";
        public static string sgInfiniteTowerStageXDampCave = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXDampCave.asset";
        public static string sgInfiniteTowerStageXFrozenwall = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXFrozenwall.asset";
        public static string sgInfiniteTowerStageXGolemPlains = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXGolemPlains.asset";
        public static string sgInfiniteTowerStageXGooLake = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXGooLake.asset";
        public static string sgInfiniteTowerStageXMoon = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXMoon.asset";
        public static string sgInfiniteTowerStageXSkyMeadow = "RoR2/DLC1/GameModes/InfiniteTowerRun/SceneGroups/sgInfiniteTowerStageXSkyMeadow.asset";
        /// <summary>
        /// The Colossus groups sit directly in RoR2/DLC2 with no SceneGroups subfolder and are
        /// numbered Tier2 to Tier4.
        /// </summary>
        public static string sgColossusTier2 = "RoR2/DLC2/sgColossusTier2.asset";
        public static string sgColossusTier3 = "RoR2/DLC2/sgColossusTier3.asset";
        public static string sgColossusTier4 = "RoR2/DLC2/sgColossusTier4.asset";
        /// <summary>
        /// DLC4TrialCollection is the only field here whose name contains neither sg nor Sg.
        /// </summary>
        public static string DLC4TrialCollection = "RoR2/DLC4/DLC4TrialCollection.asset";
    }
}
