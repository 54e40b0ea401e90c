/*
 * Holds path strings for four SolusHeart skill assets: bit clear, DDOS, terrain shift and
 * underclock. They sit in the SolusHeart folder itself, not in PhasesAndCombos.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SolusHeartTeleportSkillDef
    {
        public static string SolusHeartSkillDefBitClear = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefBitClear.asset";
        public static string SolusHeartSkillDefDDOS = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefDDOS.asset";
        public static string SolusHeartSkillDefTerrainShift = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefTerrainShift.asset";
        public static string SolusHeartSkillDefUnderclock = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefUnderclock.asset";
    }
}
