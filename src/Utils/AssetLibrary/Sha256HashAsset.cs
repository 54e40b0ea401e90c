/*
 * Holds the paths of the PortalDialerCode assets: sixteen in RoR2/Base/skymeadow, two in RoR2/CU8
 * and one in RoR2/DLC3. Each field name is the file name without its extension, so the
 * six-character suffix appears twice, in the name and in the path. Changing one without the other
 * makes the field name describe a different file.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Nothing in this class computes or checks a hash; like the other classes in this namespace,
    /// it only stores path strings.
    /// </summary>
    public static class Sha256HashAsset
    {
        public static string PortalDialerCode06B2FC = "RoR2/Base/skymeadow/PortalDialerCode06B2FC.asset";
        public static string PortalDialerCode15E2A2 = "RoR2/Base/skymeadow/PortalDialerCode15E2A2.asset";
        public static string PortalDialerCode220DEB = "RoR2/Base/skymeadow/PortalDialerCode220DEB.asset";
        public static string PortalDialerCode23FB80 = "RoR2/Base/skymeadow/PortalDialerCode23FB80.asset";
        public static string PortalDialerCode3B6A58 = "RoR2/Base/skymeadow/PortalDialerCode3B6A58.asset";
        public static string PortalDialerCode476701 = "RoR2/Base/skymeadow/PortalDialerCode476701.asset";
        public static string PortalDialerCode7B5B48 = "RoR2/Base/skymeadow/PortalDialerCode7B5B48.asset";
        public static string PortalDialerCode936D26 = "RoR2/Base/skymeadow/PortalDialerCode936D26.asset";
        public static string PortalDialerCode96E010 = "RoR2/Base/skymeadow/PortalDialerCode96E010.asset";
        public static string PortalDialerCode982519 = "RoR2/Base/skymeadow/PortalDialerCode982519.asset";
        public static string PortalDialerCode9E24CD = "RoR2/Base/skymeadow/PortalDialerCode9E24CD.asset";
        public static string PortalDialerCodeB06043 = "RoR2/Base/skymeadow/PortalDialerCodeB06043.asset";
        public static string PortalDialerCodeB7FDA2 = "RoR2/Base/skymeadow/PortalDialerCodeB7FDA2.asset";
        public static string PortalDialerCodeCFD13F = "RoR2/Base/skymeadow/PortalDialerCodeCFD13F.asset";
        public static string PortalDialerCodeD2EBC0 = "RoR2/Base/skymeadow/PortalDialerCodeD2EBC0.asset";
        public static string PortalDialerCodeE6B657 = "RoR2/Base/skymeadow/PortalDialerCodeE6B657.asset";
        /// <summary>
        /// The CU8 and DLC3 entries sit directly in their top folder rather than under skymeadow,
        /// so the folder cannot be inferred from the field name.
        /// </summary>
        public static string PortalDialerCodeD738C9 = "RoR2/CU8/PortalDialerCodeD738C9.asset";
        public static string PortalDialerCode1A5784 = "RoR2/CU8/PortalDialerCode1A5784.asset";
        public static string PortalDialerCodeCF4BB3 = "RoR2/DLC3/PortalDialerCodeCF4BB3.asset";
    }
}
