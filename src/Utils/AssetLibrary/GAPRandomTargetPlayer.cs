/*
 * Holds the single SolusHeart GAP path whose file name is RandomAndTargetPlayer_GAP.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class GAPRandomTargetPlayer
    {
        public static string RandomAndTargetPlayerGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/RandomAndTargetPlayer_GAP.asset";
    }
}
