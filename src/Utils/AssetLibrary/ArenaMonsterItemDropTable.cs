/*
 * Holds the paths of the three dtArenaMonsterTier assets in RoR2/Base/arena, one per tier number 1
 * to 3.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ArenaMonsterItemDropTable
    {
        public static string dtArenaMonsterTier1 = "RoR2/Base/arena/dtArenaMonsterTier1.asset";
        public static string dtArenaMonsterTier2 = "RoR2/Base/arena/dtArenaMonsterTier2.asset";
        public static string dtArenaMonsterTier3 = "RoR2/Base/arena/dtArenaMonsterTier3.asset";
    }
}
