/*
 * Holds the path string of the DLC1 contagious item provider asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ItemRelationshipProvider
    {
        public static string ContagiousItemProvider = "RoR2/DLC1/Common/ContagiousItemProvider.asset";
    }
}
