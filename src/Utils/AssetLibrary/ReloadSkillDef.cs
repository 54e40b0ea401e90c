/*
 * Holds five asset path strings in the form "RoR2/<section>/<folder>/<name>.asset", each field
 * named after its file: two in Base/Bandit2, three in DLC4/Enforcer, all reassignable public
 * static fields.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ReloadSkillDef
    {
        public static string Bandit2Blast = "RoR2/Base/Bandit2/Bandit2Blast.asset";
        public static string FireShotgun2 = "RoR2/Base/Bandit2/FireShotgun2.asset";
        public static string EnforcerClusterGrenade = "RoR2/DLC4/Enforcer/EnforcerClusterGrenade.asset";
        public static string EnforcerClusterGrenadeShield = "RoR2/DLC4/Enforcer/EnforcerClusterGrenadeShield.asset";
        public static string EnforcerRiotShotgunShielded = "RoR2/DLC4/Enforcer/EnforcerRiotShotgunShielded.asset";
    }
}
