/*
 * Holds the path string of the DLC1 ContagiousItem relationship type asset.
 */
using R2API;
using RoR2.ExpansionManagement;
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ItemRelationshipType
    {
        public static string ContagiousItem = "RoR2/DLC1/Common/ContagiousItem.asset";
    }
}
