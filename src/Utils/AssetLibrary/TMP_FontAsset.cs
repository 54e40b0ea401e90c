/*
 * Holds key strings for text font assets, mostly under RoR2/Base/Common/Fonts next to the raw font
 * files, plus three in item or DLC folders. Several keys contain spaces, parentheses, plus signs
 * and underscores that the field names drop, so each literal must be kept character for character.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TMP_FontAsset
    {
        public static string tmpBazaroniteSDF = "RoR2/Base/Common/Fonts/Bazaronite/tmpBazaroniteSDF.asset";
        public static string tmpBombDropshadow = "RoR2/Base/Common/Fonts/Bombardier/tmpBombDropshadow.asset";
        /// <summary>
        /// The key includes a space and the suffix SDF (Dynamic), both absent from the field name.
        /// </summary>
        public static string NotoSansCJKscRegularSDFDynamic = "RoR2/Base/Common/Fonts/Noto/NotoSansCJKsc-Regular SDF (Dynamic).asset";
        public static string NotoSansRegularSDFROOTExtendedASCIITurkish = "RoR2/Base/Common/Fonts/Noto/NotoSans-Regular SDF(ROOT Extended ASCII + Turkish).asset";
        public static string tmpRiskofRainFontBoldOutlineSDF = "RoR2/Base/Common/Fonts/RiskofRain/tmpRiskofRainFont Bold OutlineSDF.asset";
        public static string tmpSquaresBold = "RoR2/Base/Common/Fonts/SquaresBold/tmpSquaresBold.asset";
        public static string tmpSquaresBoldHUD = "RoR2/Base/Common/Fonts/SquaresBold/tmpSquaresBoldHUD.asset";
        /// <summary>
        /// The Traceroute keys mostly use tmpTRACER__ with two underscores and a space, but the
        /// DAMAGENUMBER key uses tmpTRACER_SDFDAMAGENUMBER with one underscore and no space.
        /// </summary>
        public static string tmpTRACERSDF = "RoR2/Base/Common/Fonts/Traceroute/tmpTRACER__ SDF.asset";
        public static string tmpTRACERSDFBOLD = "RoR2/Base/Common/Fonts/Traceroute/tmpTRACER__ SDFBOLD.asset";
        public static string tmpTRACERSDFBOLDCONTEXT = "RoR2/Base/Common/Fonts/Traceroute/tmpTRACER__ SDFBOLD_CONTEXT.asset";
        public static string tmpTRACERSDFBOLDDROPSHADOW = "RoR2/Base/Common/Fonts/Traceroute/tmpTRACER__ SDFBOLD_DROPSHADOW.asset";
        public static string tmpTRACERSDFDAMAGENUMBER = "RoR2/Base/Common/Fonts/Traceroute/tmpTRACER_SDFDAMAGENUMBER.asset";
        /// <summary>
        /// The last three keys sit outside the Fonts tree, in item folders for DLC2 and DLC3 and
        /// directly under RoR2/DLC4.
        /// </summary>
        public static string tmpCounter = "RoR2/DLC2/Items/IncreaseDamageOnMultiKill/tmpCounter.asset";
        public static string tmpSharedSuffering = "RoR2/DLC3/Items/SharedSuffering/tmpSharedSuffering.asset";
        public static string tmpBombEndOfTheCycle = "RoR2/DLC4/tmpBombEndOfTheCycle.asset";
    }
}
