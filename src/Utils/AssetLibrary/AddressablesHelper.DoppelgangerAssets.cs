/*
 * Exposes one static asset path string, for the doppelganger drop table.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class DoppelgangerDropTable
    {
        public static string dtDoppelganger = "RoR2/Base/ShadowClone/dtDoppelganger.asset";
    }
}
