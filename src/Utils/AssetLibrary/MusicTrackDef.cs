/*
 * Holds key strings for music track definition assets, one public static string per track, ordered
 * by content folder: Base, then DLC1, DLC2, DLC3 and DLC4. Every value is a full path ending in
 * .asset. Field names come from file names with underscores and other punctuation deleted, so a
 * field name cannot be turned back into its key mechanically, and a new entry must copy the file
 * path exactly rather than rebuild it from the field name.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class MusicTrackDef
    {
        /// <summary>
        /// The Base tracks all share RoR2/Base/Common/MusicTrackDefs/; the later folders store
        /// their tracks without that MusicTrackDefs level.
        /// </summary>
        public static string muEscape = "RoR2/Base/Common/MusicTrackDefs/muEscape.asset";
        public static string muFULLSong02 = "RoR2/Base/Common/MusicTrackDefs/muFULLSong02.asset";
        public static string muFULLSong06 = "RoR2/Base/Common/MusicTrackDefs/muFULLSong06.asset";
        public static string muFULLSong07 = "RoR2/Base/Common/MusicTrackDefs/muFULLSong07.asset";
        public static string muFULLSong18 = "RoR2/Base/Common/MusicTrackDefs/muFULLSong18.asset";
        public static string muFULLSong19 = "RoR2/Base/Common/MusicTrackDefs/muFULLSong19.asset";
        /// <summary>
        /// Here the file is muGameplayBase_09, so the field muGameplayBase09 differs from the key
        /// by the removed underscore.
        /// </summary>
        public static string muGameplayBase09 = "RoR2/Base/Common/MusicTrackDefs/muGameplayBase_09.asset";
        public static string muIntroCutscene = "RoR2/Base/Common/MusicTrackDefs/muIntroCutscene.asset";
        public static string muLogbook = "RoR2/Base/Common/MusicTrackDefs/muLogbook.asset";
        /// <summary>
        /// The three main ending keys share a prefix; only the Full, OutroA and OutroB endings tell
        /// them apart.
        /// </summary>
        public static string muMainEndingFull = "RoR2/Base/Common/MusicTrackDefs/muMainEndingFull.asset";
        public static string muMainEndingOutroA = "RoR2/Base/Common/MusicTrackDefs/muMainEndingOutroA.asset";
        public static string muMainEndingOutroB = "RoR2/Base/Common/MusicTrackDefs/muMainEndingOutroB.asset";
        public static string muMenu = "RoR2/Base/Common/MusicTrackDefs/muMenu.asset";
        /// <summary>
        /// muNone is a track asset of its own, with a normal path like the others rather than an
        /// empty string.
        /// </summary>
        public static string muNone = "RoR2/Base/Common/MusicTrackDefs/muNone.asset";
        public static string muSong04 = "RoR2/Base/Common/MusicTrackDefs/muSong04.asset";
        public static string muSong05 = "RoR2/Base/Common/MusicTrackDefs/muSong05.asset";
        public static string muSong08 = "RoR2/Base/Common/MusicTrackDefs/muSong08.asset";
        public static string muSong13 = "RoR2/Base/Common/MusicTrackDefs/muSong13.asset";
        public static string muSong14 = "RoR2/Base/Common/MusicTrackDefs/muSong14.asset";
        public static string muSong16 = "RoR2/Base/Common/MusicTrackDefs/muSong16.asset";
        public static string muSong21 = "RoR2/Base/Common/MusicTrackDefs/muSong21.asset";
        public static string muSong22 = "RoR2/Base/Common/MusicTrackDefs/muSong22.asset";
        public static string muSong23 = "RoR2/Base/Common/MusicTrackDefs/muSong23.asset";
        public static string muSong24 = "RoR2/Base/Common/MusicTrackDefs/muSong24.asset";
        public static string muSong25 = "RoR2/Base/Common/MusicTrackDefs/muSong25.asset";
        /// <summary>
        /// DLC1 tracks sit in RoR2/DLC1/Common/ and keep the underscore before their two-digit
        /// suffix, as in muBossfightDLC1_10 for the field muBossfightDLC110.
        /// </summary>
        public static string muBossfightDLC110 = "RoR2/DLC1/Common/muBossfightDLC1_10.asset";
        public static string muBossfightDLC112 = "RoR2/DLC1/Common/muBossfightDLC1_12.asset";
        public static string muGameplayDLC101 = "RoR2/DLC1/Common/muGameplayDLC1_01.asset";
        public static string muGameplayDLC103 = "RoR2/DLC1/Common/muGameplayDLC1_03.asset";
        public static string muGameplayDLC106 = "RoR2/DLC1/Common/muGameplayDLC1_06.asset";
        public static string muGameplayDLC108 = "RoR2/DLC1/Common/muGameplayDLC1_08.asset";
        public static string muMenuDLC1 = "RoR2/DLC1/Common/muMenuDLC1.asset";
        public static string muRaidfightDLC107 = "RoR2/DLC1/Common/muRaidfightDLC1_07.asset";
        /// <summary>
        /// DLC2 tracks use the muSong_ prefix on disk; the field names drop that underscore.
        /// </summary>
        public static string muSongHabitat = "RoR2/DLC2/Common/muSong_Habitat.asset";
        public static string muSongHelminthBoss = "RoR2/DLC2/Common/muSong_HelminthBoss.asset";
        public static string muSongHelminthRoost = "RoR2/DLC2/Common/muSong_HelminthRoost.asset";
        /// <summary>
        /// This key contains an ampersand, Lakes&amp;HabitatBoss, which the field name omits; the
        /// literal must keep it for the path to match.
        /// </summary>
        public static string muSongLakesHabitatBoss = "RoR2/DLC2/Common/muSong_Lakes&HabitatBoss.asset";
        public static string muSongLakesGameplay = "RoR2/DLC2/Common/muSong_LakesGameplay.asset";
        public static string muSongLemurianTemple = "RoR2/DLC2/Common/muSong_LemurianTemple.asset";
        public static string muSongLemurianTempleBoss = "RoR2/DLC2/Common/muSong_LemurianTempleBoss.asset";
        public static string muSongMeridian = "RoR2/DLC2/Common/muSong_Meridian.asset";
        public static string muSongMeridianFSB = "RoR2/DLC2/Common/muSong_MeridianFSB.asset";
        public static string muSongVillage = "RoR2/DLC2/Common/muSong_Village.asset";
        public static string muSongVillageBoss = "RoR2/DLC2/Common/muSong_VillageBoss.asset";
        /// <summary>
        /// DLC3 tracks sit directly in RoR2/DLC3/ and carry several underscore-separated parts, for
        /// example muGameplayDLC3_01_SH_Map becomes the field muGameplayDLC301SHMap.
        /// </summary>
        public static string muGameplayDLC301SHMap = "RoR2/DLC3/muGameplayDLC3_01_SH_Map.asset";
        public static string muGameplayDLC302PMap = "RoR2/DLC3/muGameplayDLC3_02_P_Map.asset";
        public static string muGameplayDLC303IAMap = "RoR2/DLC3/muGameplayDLC3_03_IA_Map.asset";
        public static string muGameplayDLC304RCMap = "RoR2/DLC3/muGameplayDLC3_04_RC_Map.asset";
        public static string muGameplayDLC305CEMap = "RoR2/DLC3/muGameplayDLC3_05_CE_Map.asset";
        public static string muGameplayDLC306CCMap = "RoR2/DLC3/muGameplayDLC3_06_CC_Map.asset";
        public static string muGameplayDLC307RCBoss = "RoR2/DLC3/muGameplayDLC3_07_RC_Boss.asset";
        /// <summary>
        /// The two 08 entries share a number but are different files, one with an RMX_SolHeart
        /// part, and that extra part is what keeps their field names distinct.
        /// </summary>
        public static string muGameplayDLC308RMXSolHeartBoss = "RoR2/DLC3/muGameplayDLC3_08_RMX_SolHeart_Boss.asset";
        public static string muGameplayDLC308SHBoss = "RoR2/DLC3/muGameplayDLC3_08_SH_Boss.asset";
        /// <summary>
        /// DLC4 tracks follow the same flat layout as DLC3, directly under RoR2/DLC4/.
        /// </summary>
        public static string muGameplayDLC401MMap = "RoR2/DLC4/muGameplayDLC4_01_M_Map.asset";
        public static string muGameplayDLC402FMap = "RoR2/DLC4/muGameplayDLC4_02_F_Map.asset";
        public static string muGameplayDLC403SMMap = "RoR2/DLC4/muGameplayDLC4_03_SM_Map.asset";
        public static string muGameplayDLC404SOTMap = "RoR2/DLC4/muGameplayDLC4_04_SOT_Map.asset";
        public static string muGameplayDLC405SATMap = "RoR2/DLC4/muGameplayDLC4_05_SAT_Map.asset";
        public static string muGameplayDLC406SUTMap = "RoR2/DLC4/muGameplayDLC4_06_SUT_Map.asset";
        public static string muGameplayDLC407CRMap = "RoR2/DLC4/muGameplayDLC4_07_CR_Map.asset";
        public static string muGameplayDLC408MBoss = "RoR2/DLC4/muGameplayDLC4_08_M_Boss.asset";
        public static string muGameplayDLC409SMBoss = "RoR2/DLC4/muGameplayDLC4_09_SM_Boss.asset";
        /// <summary>
        /// The last three DLC4 keys end in a word instead of a number: BossAlive, BossDied and
        /// Ultima_Boss.
        /// </summary>
        public static string muGameplayDLC4BossAlive = "RoR2/DLC4/muGameplayDLC4_BossAlive.asset";
        public static string muGameplayDLC4BossDied = "RoR2/DLC4/muGameplayDLC4_BossDied.asset";
        public static string muGameplayDLC4UltimaBoss = "RoR2/DLC4/muGameplayDLC4_Ultima_Boss.asset";
    }
}
