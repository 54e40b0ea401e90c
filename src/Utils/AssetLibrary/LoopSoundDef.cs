namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Addressables keys of the game's looping sound definitions that the changes load, one public static string per asset.
    /// </summary>
    public static class LoopSoundDef
    {
        public static string lsdHalcyoniteWhirlwind = "RoR2/DLC2/Halcyonite/lsdHalcyoniteWhirlwind.asset";
    }
}
