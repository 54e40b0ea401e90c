/*
 * Holds the single SolusHeart GAP path, for the Sweep_GAP asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class GAPSweep
    {
        public static string SweepGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Sweep_GAP.asset";
    }
}
