/*
 * Holds expansion asset paths for four DLCs, laid out as in EntitlementDef, with Common subfolders
 * for DLC1 and DLC2 only.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ExpansionDef
    {
        public static string DLC1 = "RoR2/DLC1/Common/DLC1.asset";
        public static string DLC2 = "RoR2/DLC2/Common/DLC2.asset";
        public static string DLC3 = "RoR2/DLC3/DLC3.asset";
        public static string DLC4 = "RoR2/DLC4/DLC4.asset";
    }
}
