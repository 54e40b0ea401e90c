/*
 * Holds eight asset path strings under RoR2, with file names starting bsc or csc. Each field is
 * public static and not readonly, so an assignment anywhere changes what every later reader gets.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class BodySpawnCard
    {
        public static string bscKarmaSpire = "RoR2/Base/Brother/Karma/bscKarmaSpire.asset";
        public static string bscTimeCrystal = "RoR2/Base/WeeklyRun/bscTimeCrystal.asset";
        public static string bscPlantMush = "RoR2/DLC4/bscPlantMush.asset";
        public static string cscReaperHauntCopyCorrect = "RoR2/DLC4/Reaper/cscReaperHauntCopyCorrect.asset";
        public static string cscReaperHauntCopyIncorrect = "RoR2/DLC4/Reaper/cscReaperHauntCopyIncorrect.asset";
        public static string bscTotemPillar = "RoR2/DLC4/Totem/bscTotemPillar.asset";
        /// <summary>
        /// The ReaperBoss Correct and Incorrect pair mirrors the Reaper pair above, but lives under
        /// Junk_DLC4 rather than DLC4.
        /// </summary>
        public static string cscReaperBossHauntCopyCorrect = "RoR2/Junk_DLC4/ReaperBoss/cscReaperBossHauntCopyCorrect.asset";
        public static string cscReaperBossHauntCopyIncorrect = "RoR2/Junk_DLC4/ReaperBoss/cscReaperBossHauntCopyIncorrect.asset";
    }
}
