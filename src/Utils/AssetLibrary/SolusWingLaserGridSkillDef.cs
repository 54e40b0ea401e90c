/*
 * Holds path strings for the SolusWing utility laser grid asset and its Glitched variant; both
 * file names contain spaces.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SolusWingLaserGridSkillDef
    {
        public static string SolusWingUtilityLaserGridGlitched = "RoR2/DLC3/SolusWing/SolusWing Utility Laser Grid Glitched.asset";
        public static string SolusWingUtilityLaserGrid = "RoR2/DLC3/SolusWing/SolusWing Utility Laser Grid.asset";
    }
}
