/*
 * Holds the path string of one Drifter tracking skill asset, Tinker, in DLC3.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class DrifterTrackingSkillDef
    {
        public static string Tinker = "RoR2/DLC3/Drifter/Tinker.asset";
    }
}
