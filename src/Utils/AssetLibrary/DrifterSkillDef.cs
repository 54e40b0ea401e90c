/*
 * Holds path strings for Drifter skill assets in the DLC3 Drifter folder as public static fields
 * that callers read by name.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class DrifterSkillDef
    {
        public static string Cleanup = "RoR2/DLC3/Drifter/Cleanup.asset";
        public static string CleanupClassic = "RoR2/DLC3/Drifter/CleanupClassic.asset";
        public static string JunkCube = "RoR2/DLC3/Drifter/JunkCube.asset";
        public static string Hoard = "RoR2/DLC3/Drifter/Hoard.asset";
        /// <summary>
        /// The field name ends in 3, but the file is Recycle.asset, so search by path text, not by
        /// field name.
        /// </summary>
        public static string Recycle3 = "RoR2/DLC3/Drifter/Recycle.asset";
        public static string Salvage = "RoR2/DLC3/Drifter/Salvage.asset";
        public static string SalvageFree = "RoR2/DLC3/Drifter/SalvageFree.asset";
    }
}
