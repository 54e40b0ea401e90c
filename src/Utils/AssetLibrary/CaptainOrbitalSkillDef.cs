/*
 * Holds the two RoR2/Base/Captain asset paths for PrepAirstrike and its Alt variant.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class CaptainOrbitalSkillDef
    {
        public static string PrepAirstrike = "RoR2/Base/Captain/PrepAirstrike.asset";
        public static string PrepAirstrikeAlt = "RoR2/Base/Captain/PrepAirstrikeAlt.asset";
    }
}
