/*
 * Holds the path string of the DLC1 free chest drop table asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class FreeChestDropTable
    {
        public static string dtFreeChest = "RoR2/DLC1/FreeChest/dtFreeChest.asset";
    }
}
