/*
 * Gives the entitlement asset path for each of four DLCs. The DLC1 and DLC2 files sit in a Common
 * subfolder, while the DLC3 and DLC4 files sit at the DLC root.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class EntitlementDef
    {
        public static string entitlementDLC1 = "RoR2/DLC1/Common/entitlementDLC1.asset";
        public static string entitlementDLC2 = "RoR2/DLC2/Common/entitlementDLC2.asset";
        public static string entitlementDLC3 = "RoR2/DLC3/entitlementDLC3.asset";
        public static string entitlementDLC4 = "RoR2/DLC4/entitlementDLC4.asset";
    }
}
