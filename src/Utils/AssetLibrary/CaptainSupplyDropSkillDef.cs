/*
 * Holds one reassignable path string, RoR2/Base/Captain/PrepSupplyDrop.asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class CaptainSupplyDropSkillDef
    {
        public static string PrepSupplyDrop = "RoR2/Base/Captain/PrepSupplyDrop.asset";
    }
}
