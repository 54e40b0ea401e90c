/*
 * Holds two paths, one in RoR2/Base/title and one in RoR2/Junk/slice1.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TerrainData
    {
        public static string terrainTitle = "RoR2/Base/title/terrainTitle.asset";
        public static string terrainSlice1 = "RoR2/Junk/slice1/terrainSlice1.asset";
    }
}
