/*
 * Holds the paths of ssa-prefixed animation assets: six under RoR2/Base/loadingbasic and four
 * button entries in UI folders.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SimpleSpriteAnimation
    {
        public static string ssaChildWalk = "RoR2/Base/loadingbasic/ssaChildWalk.asset";
        public static string ssaCommandoWalk = "RoR2/Base/loadingbasic/ssaCommandoWalk.asset";
        public static string ssaDroneHover = "RoR2/Base/loadingbasic/ssaDroneHover.asset";
        public static string ssaGolem = "RoR2/Base/loadingbasic/ssaGolem.asset";
        public static string ssaLemurianWalk = "RoR2/Base/loadingbasic/ssaLemurianWalk.asset";
        public static string ssaLoaderWalk = "RoR2/Base/loadingbasic/ssaLoaderWalk.asset";
        /// <summary>
        /// The Large Splashes folder name contains a space, which stays part of the path string.
        /// </summary>
        public static string ssaSOTSButton = "RoR2/Base/UI/Large Splashes/ssaSOTSButton.asset";
        public static string ssaSOTVButton = "RoR2/Base/UI/Large Splashes/ssaSOTVButton.asset";
        /// <summary>
        /// The remaining two button entries sit in the DLC3 and DLC4 UI folders rather than under
        /// Base.
        /// </summary>
        public static string ssaALCButton = "RoR2/DLC3/UI/ssaALCButton.asset";
        public static string ssaHCButton = "RoR2/DLC4/UI/ssaHCButton.asset";
    }
}
