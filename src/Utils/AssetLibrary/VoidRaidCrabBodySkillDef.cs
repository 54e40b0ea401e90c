/*
 * Holds path strings for four skill assets in the DLC1 VoidRaidCrab folder. Each file name starts
 * with RaidCrab, and each field name matches its file name.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class VoidRaidCrabBodySkillDef
    {
        public static string RaidCrabChannelGauntlet = "RoR2/DLC1/VoidRaidCrab/RaidCrabChannelGauntlet.asset";
        public static string RaidCrabFinalStand = "RoR2/DLC1/VoidRaidCrab/RaidCrabFinalStand.asset";
        public static string RaidCrabGravityBump = "RoR2/DLC1/VoidRaidCrab/RaidCrabGravityBump.asset";
        public static string RaidCrabWardWipe = "RoR2/DLC1/VoidRaidCrab/RaidCrabWardWipe.asset";
    }
}
