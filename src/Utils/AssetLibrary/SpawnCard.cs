/*
 * Collects path strings for spawn card assets across DLC1, DLC2 and DLC4. Blank lines group them
 * into void camp props, Halcyon shards, a mycelium cage, dread fog, and Wake decorations and wall
 * sections. Inside the RainstormRefinery.Utils.AssetLibrary namespace, the name SpawnCard binds to
 * this static class. Code there that means a SpawnCard type from another namespace must write that
 * namespace out.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SpawnCard
    {
        public static string scVoidCampGrass = "RoR2/DLC1/VoidCamp/scVoidCampGrass.asset";
        public static string scVoidCampKelp = "RoR2/DLC1/VoidCamp/scVoidCampKelp.asset";
        public static string scVoidCampTallGrassCluster1 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster1.asset";
        public static string scVoidCampTallGrassCluster2 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster2.asset";
        public static string scVoidCampTallGrassCluster3 = "RoR2/DLC1/VoidCamp/scVoidCampTallGrassCluster3.asset";
        public static string scVoidCampXYZ = "RoR2/DLC1/VoidCamp/scVoidCampXYZ.asset";
        /// <summary>
        /// Differs from the line above only by the Open suffix in the file name.
        /// </summary>
        public static string scVoidCampXYZOpen = "RoR2/DLC1/VoidCamp/scVoidCampXYZOpen.asset";

        /// <summary>
        /// The three Halcyon shard paths sit at the DLC2 root, with no subfolder.
        /// </summary>
        public static string scHalcyonShardA = "RoR2/DLC2/scHalcyonShardA.asset";
        public static string scHalcyonShardB = "RoR2/DLC2/scHalcyonShardB.asset";
        public static string scHalcyonShardC = "RoR2/DLC2/scHalcyonShardC.asset";

        public static string scMycelliumCage = "RoR2/DLC4/BigMush/scMycelliumCage.asset";

        /// <summary>
        /// The fog card and its safe zone card both sit at the DLC4 root, not in a subfolder.
        /// </summary>
        public static string scDreadFog = "RoR2/DLC4/scDreadFog.asset";
        public static string scDreadFogSafeZone = "RoR2/DLC4/scDreadFogSafeZone.asset";

        public static string scWakeDecorationPillarA = "RoR2/DLC4/Wake/scWakeDecorationPillarA.asset";
        public static string scWakeDecorationPillarB = "RoR2/DLC4/Wake/scWakeDecorationPillarB.asset";
        public static string scWakeDecorationUrnA = "RoR2/DLC4/Wake/scWakeDecorationUrnA.asset";
        public static string scWakeDecorationUrnB = "RoR2/DLC4/Wake/scWakeDecorationUrnB.asset";
        public static string scWakeDecorationUrnC = "RoR2/DLC4/Wake/scWakeDecorationUrnC.asset";
        public static string scWakeWallSectionA = "RoR2/DLC4/Wake/scWakeWallSectionA.asset";
        public static string scWakeWallSectionB = "RoR2/DLC4/Wake/scWakeWallSectionB.asset";
        public static string scWakeWallSectionC = "RoR2/DLC4/Wake/scWakeWallSectionC.asset";
        public static string scWakeWallSectionD = "RoR2/DLC4/Wake/scWakeWallSectionD.asset";
        public static string scWakeWallSectionE = "RoR2/DLC4/Wake/scWakeWallSectionE.asset";
        public static string scWakeWallSectionF = "RoR2/DLC4/Wake/scWakeWallSectionF.asset";
        /// <summary>
        /// Listed after the Wake wall sections, but its path is in the CursedBook folder, not Wake.
        /// </summary>
        public static string scSacrificeReroll = "RoR2/DLC4/CursedBook/scSacrificeReroll.asset";
    }
}
