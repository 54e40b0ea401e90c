/*
 * Holds path strings for two DLC2 Chef skill assets: the oil spill and one whose file name adds
 * Boosted.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ChefOilSpillSkillDef
    {
        public static string ChefOilSpill = "RoR2/DLC2/Chef/ChefOilSpill.asset";
        public static string ChefOilSpillBoosted = "RoR2/DLC2/Chef/ChefOilSpillBoosted.asset";
    }
}
