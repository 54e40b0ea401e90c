/*
 * Holds key strings for seven font files under RoR2/Base/Common/Fonts, each in its own subfolder;
 * in code inside this namespace Font names this class rather than UnityEngine.Font.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;


namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class Font
    {
        public static string Bazaronite = "RoR2/Base/Common/Fonts/Bazaronite/Bazaronite.ttf";
        /// <summary>
        /// Field names strip trailing underscores from the file names, so BOMBARD maps to
        /// BOMBARD_.ttf and TRACER to TRACER__.ttf.
        /// </summary>
        public static string BOMBARD = "RoR2/Base/Common/Fonts/Bombardier/BOMBARD_.ttf";
        public static string NotoSansCJKscRegular = "RoR2/Base/Common/Fonts/Noto/NotoSansCJKsc-Regular.otf";
        public static string NotoSansRegular = "RoR2/Base/Common/Fonts/Noto/NotoSans-Regular.ttf";
        public static string RiskofRainFont = "RoR2/Base/Common/Fonts/RiskofRain/RiskofRainFont.ttf";
        public static string fontSquaresbold = "RoR2/Base/Common/Fonts/SquaresBold/fontSquaresbold.otf";
        public static string TRACER = "RoR2/Base/Common/Fonts/Traceroute/TRACER__.ttf";
    }
}
