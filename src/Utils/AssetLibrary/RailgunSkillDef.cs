/*
 * Collects path strings for nine Railgunner skill assets in the DLC1 Railgunner folder; each file
 * name starts with RailgunnerBody. The charge, fire and scope entries come in variants such as
 * Cryo, Super, Heavy and Light, and the field names keep those words, so pick an entry by its full
 * name.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class RailgunSkillDef
    {
        public static string RailgunnerBodyChargeSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeCryo.asset";
        public static string RailgunnerBodyChargeSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyChargeSnipeSuper.asset";
        public static string RailgunnerBodyFirePistol = "RoR2/DLC1/Railgunner/RailgunnerBodyFirePistol.asset";
        /// <summary>
        /// FireSnipe has four variants, Cryo, Heavy, Light and Super, while ChargeSnipe above has
        /// two, Cryo and Super.
        /// </summary>
        public static string RailgunnerBodyFireSnipeCryo = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeCryo.asset";
        public static string RailgunnerBodyFireSnipeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeHeavy.asset";
        public static string RailgunnerBodyFireSnipeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeLight.asset";
        public static string RailgunnerBodyFireSnipeSuper = "RoR2/DLC1/Railgunner/RailgunnerBodyFireSnipeSuper.asset";
        public static string RailgunnerBodyScopeHeavy = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeHeavy.asset";
        public static string RailgunnerBodyScopeLight = "RoR2/DLC1/Railgunner/RailgunnerBodyScopeLight.asset";
    }
}
