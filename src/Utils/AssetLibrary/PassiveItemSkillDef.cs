/*
 * Collects path strings for passive skill assets of several survivors across DLC1, DLC3 and DLC4
 * as public static fields.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class PassiveItemSkillDef
    {
        public static string RailgunnerBodyPassiveConvertCrit = "RoR2/DLC1/Railgunner/RailgunnerBodyPassiveConvertCrit.asset";
        public static string VoidSurvivorPassive = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPassive.asset";
        public static string DrifterBodyPassiveScrapToStats = "RoR2/DLC3/Drifter/DrifterBodyPassiveScrapToStats.asset";
        /// <summary>
        /// Both Acolyte entries share the DLC4/Acolyte folder and differ only by file name.
        /// </summary>
        public static string AcolyteAltPassiveStealBackHealth = "RoR2/DLC4/Acolyte/AcolyteAltPassiveStealBackHealth.asset";
        public static string AcolyteBodyPassiveConvertHeal = "RoR2/DLC4/Acolyte/AcolyteBodyPassiveConvertHeal.asset";
        public static string EnforcerPassiveBigMan = "RoR2/DLC4/Enforcer/EnforcerPassiveBigMan.asset";
    }
}
