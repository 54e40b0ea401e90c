/*
 * Holds paths to RoR2 game ending assets as public static strings, most under a ClassicRun folder
 * of each content group, with PrismaticTrialEnding under WeeklyRun and VoidEnding under GameModes.
 * Within this namespace the name GameEndingDef refers to this class before any imported type of
 * the same name.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class GameEndingDef
    {
        public static string EscapeSequenceFailed = "RoR2/Base/ClassicRun/EscapeSequenceFailed.asset";
        public static string LimboEnding = "RoR2/Base/ClassicRun/LimboEnding.asset";
        public static string MainEnding = "RoR2/Base/ClassicRun/MainEnding.asset";
        public static string ObliterationEnding = "RoR2/Base/ClassicRun/ObliterationEnding.asset";
        public static string StandardLoss = "RoR2/Base/ClassicRun/StandardLoss.asset";
        public static string PrismaticTrialEnding = "RoR2/Base/WeeklyRun/PrismaticTrialEnding.asset";
        public static string VoidEnding = "RoR2/DLC1/GameModes/VoidEnding.asset";
        public static string RebirthEndingDef = "RoR2/DLC2/ClassicRun/Endings/RebirthEndingDef.asset";
        public static string DecompileEnding = "RoR2/DLC3/ClassicRun/Endings/DecompileEnding.asset";
        /// <summary>
        /// The two DLC4 sacrifice endings share one folder and differ only by the Bad or Good
        /// suffix.
        /// </summary>
        public static string CRSacrificeEndingBad = "RoR2/DLC4/ClassicRun/CRSacrificeEndingBad.asset";
        public static string CRSacrificeEndingGood = "RoR2/DLC4/ClassicRun/CRSacrificeEndingGood.asset";
    }
}
