/*
 * Holds two buff asset path strings, one from the DLC2 items folder and one from the DLC3 buffs
 * folder.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class BuffDefStockThresholdIcon
    {
        public static string bdIncreasePrimaryDamageBuff = "RoR2/DLC2/Items/IncreasePrimaryDamage/bdIncreasePrimaryDamageBuff.asset";
        public static string bdJumpDamageStrikeCharge = "RoR2/DLC3/Buffs/bdJumpDamageStrikeCharge.asset";
    }
}
