/*
 * Holds the paths of the dirt and snow .terrainlayer assets in RoR2/Base/shipgraveyard.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TerrainLayer
    {
        public static string dirtLayer = "RoR2/Base/shipgraveyard/dirtLayer.terrainlayer";
        public static string snowLayer = "RoR2/Base/shipgraveyard/snowLayer.terrainlayer";
    }
}
