/*
 * Holds path strings for three tracking skill assets from different folders: a DLC3 drone, the
 * DLC4 Enforcer and the DLC4 LilReaper.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TrackingSkillDef
    {
        public static string LaserDisc = "RoR2/DLC3/Drones/LaserDisc.asset";
        public static string EnforcerStunNet = "RoR2/DLC4/Enforcer/EnforcerStunNet.asset";
        public static string ChainStorm = "RoR2/DLC4/LilReaper/ChainStorm.asset";
    }
}
