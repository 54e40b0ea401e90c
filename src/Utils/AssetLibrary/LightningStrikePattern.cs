/*
 * Holds path strings for four lightning pattern assets in the meridian DisableSkillsLightning
 * folder.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class LightningStrikePattern
    {
        //lightning patterns
        public static string DefaultLightningPattern = "RoR2/DLC2/meridian/DisableSkillsLightning/Default Lightning Pattern.asset";
        /// <summary>
        /// The file names contain spaces and a _v2 suffix; the strings must keep them even though
        /// the field names drop them.
        /// </summary>
        public static string DefaultLightningPatternv2 = "RoR2/DLC2/meridian/DisableSkillsLightning/Default Lightning Pattern_v2.asset";
        public static string FSBFightLightningPattern = "RoR2/DLC2/meridian/DisableSkillsLightning/FSB Fight Lightning Pattern.asset";
        public static string TestLightningPattern = "RoR2/DLC2/meridian/DisableSkillsLightning/Test Lightning Pattern.asset";
    }
}
