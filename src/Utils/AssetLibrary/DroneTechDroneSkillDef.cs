/*
 * Holds path strings for two Drone Tech skill assets; the folder name contains a space.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class DroneTechDroneSkillDef
    {
        /// <summary>
        /// The 26 is only in the field name; the file is Command.asset.
        /// </summary>
        public static string Command26 = "RoR2/DLC3/Drone Tech/Command.asset";
        public static string CommandHeadbutt = "RoR2/DLC3/Drone Tech/CommandHeadbutt.asset";
    }
}
