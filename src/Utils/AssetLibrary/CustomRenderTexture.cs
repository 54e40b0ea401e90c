/*
 * Collects path strings for custom render texture assets from DLC1, DLC3 and DLC4 stage folders as
 * public static fields. Inside the RainstormRefinery.Utils.AssetLibrary namespace, the name
 * CustomRenderTexture binds to this static class rather than to UnityEngine.CustomRenderTexture.
 * Code there that needs the Unity type must write its full name. Several file names repeat in
 * different folders, and the fields holding them are told apart by added digits.
 */
using RoR2;
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class CustomRenderTexture
    {
        public static string crtexVoidSunCaustics = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/crtexVoidSunCaustics.asset";
        public static string crtexSFSunCaustics = "RoR2/DLC1/snowyforest/crtexSFSunCaustics.asset";
        public static string crtexIAcloudShadows = "RoR2/DLC3/ironalluvium/crtexIAcloudShadows.asset";
        public static string crtexIAcloudShadowsv2 = "RoR2/DLC3/ironalluvium/crtexIAcloudShadowsv2.asset";
        public static string crtexPPcloudShadows = "RoR2/DLC3/nest/crtexPPcloudShadows.asset";
        public static string crtexTrialPortalCausticsEnter = "RoR2/DLC4/crtexTrialPortalCausticsEnter.asset";
        public static string crtexTrialPortalCausticsEnterDanger = "RoR2/DLC4/crtexTrialPortalCausticsEnterDanger.asset";
        public static string crtexTrialPortalCausticsExit = "RoR2/DLC4/crtexTrialPortalCausticsExit.asset";
        /// <summary>
        /// Spells crTex with a capital T, as crTexGlow does below; the field names copy the file's
        /// case.
        /// </summary>
        public static string crTexLakeWater = "RoR2/DLC4/champrush/crTexLakeWater.asset";
        public static string crtexRushLava = "RoR2/DLC4/champrush/crtexRush_Lava.asset";
        public static string crtexRushLavaIntersection = "RoR2/DLC4/champrush/crtexRush_LavaIntersection.asset";
        /// <summary>
        /// The space before the 1 in the file name is part of the path; only the field name drops
        /// it.
        /// </summary>
        public static string crtexVoidSunCaustics1 = "RoR2/DLC4/champrush/crtexVoidSunCaustics 1.asset";
        public static string crtexFungalCaustics = "RoR2/DLC4/fungal/crtexFungalCaustics.asset";
        public static string crTexGlow = "RoR2/DLC4/sadism/common/crTex_Glow.asset";
        public static string crtexSadism1BlueChannel = "RoR2/DLC4/sadism/common/crtexSadism1_BlueChannel.asset";
        public static string crtexTrialCaustics1 = "RoR2/DLC4/sadism/common/crtexTrialCaustics 1.asset";
        public static string crtexTrialCaustics = "RoR2/DLC4/sadism/common/crtexTrialCaustics.asset";
        /// <summary>
        /// This file name is the same as crtexVoidSunCaustics1 above, but it sits in sadism/common
        /// instead of champrush. The 118 appears only in the field name, so choose between the two
        /// by folder.
        /// </summary>
        public static string crtexVoidSunCaustics118 = "RoR2/DLC4/sadism/common/crtexVoidSunCaustics 1.asset";
        /// <summary>
        /// This file name is the same as crtexTrialCaustics above, but it sits in sadism/sad1; the
        /// 7 exists only in the field name.
        /// </summary>
        public static string crtexTrialCaustics7 = "RoR2/DLC4/sadism/sad1/crtexTrialCaustics.asset";
        public static string crtexSoulRuinCaustics = "RoR2/DLC4/soul/common/crtexSoulRuinCaustics.asset";
        public static string crtexSoulCausticInverted = "RoR2/DLC4/soul/common/crtexSoulCausticInverted.asset";
        /// <summary>
        /// The file here is crtexSoulCausticInverted2 1, with a space, and the next line holds the
        /// one without it.
        /// </summary>
        public static string crtexSoulCausticInverted21 = "RoR2/DLC4/soul/common/crtexSoulCausticInverted2 1.asset";
        public static string crtexSoulCausticInverted2 = "RoR2/DLC4/soul/common/crtexSoulCausticInverted2.asset";
        public static string crtexSurv1TerrainEmissive = "RoR2/DLC4/survival/common/crtex_Surv1TerrainEmissive.asset";
    }
}
