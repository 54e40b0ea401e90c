/*
 * Collects the paths of .lighting assets from the Base, DLC1 to DLC4 and Junk folders, one path
 * per field. The class only stores strings, and nothing here checks that a path exists. Each field
 * is a writable public static, so any assignment changes the value every later reader sees.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class LightingSettings
    {
        /// <summary>
        /// Most entries follow the pattern folder/folderSettings.lighting, so the field name equals
        /// the file name without its extension.
        /// </summary>
        public static string blackbeachSettings = "RoR2/Base/blackbeach/blackbeachSettings.lighting";
        public static string blackbeach2Settings = "RoR2/Base/blackbeach2/blackbeach2Settings.lighting";
        public static string foggyswampSettings = "RoR2/Base/foggyswamp/foggyswampSettings.lighting";
        public static string goolakeSettings = "RoR2/Base/goolake/goolakeSettings.lighting";
        public static string introSettings = "RoR2/Base/intro/introSettings.lighting";
        public static string rootjungleSettings = "RoR2/Base/rootjungle/rootjungleSettings.lighting";
        public static string splashSettings = "RoR2/Base/splash/splashSettings.lighting";
        public static string itancientloftSettings = "RoR2/DLC1/itancientloft/itancientloftSettings.lighting";
        public static string itgolemplainsSettings = "RoR2/DLC1/itgolemplains/itgolemplainsSettings.lighting";
        public static string itmoonSettings = "RoR2/DLC1/itmoon/itmoonSettings.lighting";
        /// <summary>
        /// PromoVoidSurvivorSettings sits directly in RoR2/DLC1, not in a scene subfolder like its
        /// neighbours.
        /// </summary>
        public static string PromoVoidSurvivorSettings = "RoR2/DLC1/PromoVoidSurvivorSettings.lighting";
        public static string snowyforestSettings = "RoR2/DLC1/snowyforest/snowyforestSettings.lighting";
        public static string voidoutroSettings = "RoR2/DLC1/voidoutro/voidoutroSettings.lighting";
        public static string meridianSettings = "RoR2/DLC2/meridian/meridianSettings.lighting";
        public static string villagenightSettings = "RoR2/DLC2/villagenight/villagenightSettings.lighting";
        /// <summary>
        /// CCLightning and SAD1Lightning keep the spelling of their file names, so a search for the
        /// word Lighting will not find them by field name.
        /// </summary>
        public static string CCLightning = "RoR2/DLC3/conduitcanyon/CCLightning.lighting";
        public static string ironalluviumSettings = "RoR2/DLC3/ironalluvium/ironalluviumSettings.lighting";
        public static string solutionalhauntSettings = "RoR2/DLC3/solutionalhaunt/solutionalhauntSettings.lighting";
        /// <summary>
        /// Three assets share the file name New Lighting Settings.lighting in different folders, so
        /// the fields carry numeric suffixes to stay distinct identifiers; only the folder in the
        /// path tells the assets apart, and the spaces in the file name must stay in the string.
        /// </summary>
        public static string NewLightingSettings = "RoR2/DLC4/champrush/New Lighting Settings.lighting";
        public static string SAD1Lightning = "RoR2/DLC4/sadism/sad1/SAD1Lightning.lighting";
        public static string NewLightingSettings35 = "RoR2/DLC4/soul/soul1/New Lighting Settings.lighting";
        public static string NewLightingSettings36 = "RoR2/DLC4/survival/common/New Lighting Settings.lighting";
        public static string testsceneSettings = "RoR2/Junk/testscene/testsceneSettings.lighting";
    }
}
