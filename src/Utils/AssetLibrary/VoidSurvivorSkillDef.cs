/*
 * Holds the path string of the DLC1 VoidSurvivor CrushCorruption skill asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class VoidSurvivorSkillDef
    {
        public static string CrushCorruption = "RoR2/DLC1/VoidSurvivor/CrushCorruption.asset";
    }
}
