/*
 * Holds paths to RoR2 shader files as public static strings ending in .shader, mostly under
 * RoR2/Base/Shaders with a handful under Base/Core, Base/skymeadow, DLC3, DLC4 and Junk_DLC4. Most
 * field names are the file name with separators dropped, so Fill-Linear becomes FillLinear and
 * StandardSimple_Cutout_Lit_switch becomes StandardSimpleCutoutLitswitch. Because the class is
 * named Shader, code inside this namespace that writes Shader gets this class rather than
 * UnityEngine.Shader even with the using directive present, so Unity's shader type has to be fully
 * qualified there. No member loads or compiles a shader.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class Shader
    {
        /// <summary>
        /// The first four entries live outside Base/Shaders: three under Base/Core subfolders and
        /// FillLinear under Base/skymeadow.
        /// </summary>
        public static string HGScreenDamage = "RoR2/Base/Core/CameraEffects/HGScreenDamage.shader";
        public static string OutlineHighlightNew = "RoR2/Base/Core/Outline/OutlineHighlightNew.shader";
        public static string OutlineHighlightSurf = "RoR2/Base/Core/Outline/OutlineHighlightSurf.shader";
        public static string FillLinear = "RoR2/Base/skymeadow/Fill-Linear.shader";
        public static string HopooSSR = "RoR2/Base/Shaders/HopooSSR.shader";
        public static string RampFog = "RoR2/Base/Shaders/RampFog.shader";
        public static string SceneTint = "RoR2/Base/Shaders/SceneTint.shader";
        public static string SobelOutline = "RoR2/Base/Shaders/SobelOutline.shader";
        public static string SobelRain = "RoR2/Base/Shaders/SobelRain.shader";
        public static string HGOnTop = "RoR2/Base/Shaders/HGOnTop.shader";
        public static string HGSnowTopped = "RoR2/Base/Shaders/HGSnowTopped.shader";
        /// <summary>
        /// HGStandard is the base name for the five entries after it, each a separate file that
        /// extends the name with a suffix such as Transparent or Variant.
        /// </summary>
        public static string HGStandard = "RoR2/Base/Shaders/HGStandard.shader";
        public static string HGStandardTextureScrolling = "RoR2/Base/Shaders/HGStandardTextureScrolling.shader";
        public static string HGStandardTransparent = "RoR2/Base/Shaders/HGStandardTransparent.shader";
        public static string HGStandardTriplanarSplat = "RoR2/Base/Shaders/HGStandardTriplanarSplat.shader";
        public static string HGStandardVariant = "RoR2/Base/Shaders/HGStandardVariant.shader";
        public static string HGStandardWithDistortion = "RoR2/Base/Shaders/HGStandardWithDistortion.shader";
        public static string HGTriplanarTerrainBlend = "RoR2/Base/Shaders/HGTriplanarTerrainBlend.shader";
        /// <summary>
        /// The path keeps the space-hyphen-space of the file name while the field drops it; editing
        /// the string to match the field name would point at a file with a different name.
        /// </summary>
        public static string HGTriplanarTerrainBlendEmissiveoptimized = "RoR2/Base/Shaders/HGTriplanarTerrainBlend_Emissive - optimized.shader";
        /// <summary>
        /// HGTriplanarTerrainBlendEmissive and the optimized entry above share a base name, so the
        /// two fields differ only by the trailing word.
        /// </summary>
        public static string HGTriplanarTerrainBlendEmissive = "RoR2/Base/Shaders/HGTriplanarTerrainBlend_Emissive.shader";
        public static string HGWavyCloth = "RoR2/Base/Shaders/HGWavyCloth.shader";
        /// <summary>
        /// The Internal- prefix stays in the path but loses its hyphen in the field name, as with
        /// InternalDeferredReflections and InternalDeferredReflectionsCustom.
        /// </summary>
        public static string InternalDeferredReflections = "RoR2/Base/Shaders/Internal-DeferredReflections.shader";
        public static string InternalDeferredReflectionsCustom = "RoR2/Base/Shaders/Internal-DeferredReflectionsCustom.shader";
        public static string InternalDeferredShadingCustom = "RoR2/Base/Shaders/Internal-DeferredShadingCustom.shader";
        public static string HGDistantWater = "RoR2/Base/Shaders/HGDistantWater.shader";
        public static string HGDistantWaterEmissive1sided = "RoR2/Base/Shaders/HGDistantWaterEmissive1sided.shader";
        public static string HGFlag = "RoR2/Base/Shaders/HGFlag.shader";
        public static string HGGrass = "RoR2/Base/Shaders/HGGrass.shader";
        /// <summary>
        /// HGGrass2 is a separate file, HGGrass2.shader, and not a second name for HGGrass.
        /// </summary>
        public static string HGGrass2 = "RoR2/Base/Shaders/HGGrass2.shader";
        public static string HGWaterfall = "RoR2/Base/Shaders/HGWaterfall.shader";
        public static string HGCloudRemap = "RoR2/Base/Shaders/HGCloudRemap.shader";
        /// <summary>
        /// The underscore in HGCloudRemap_ZBuffer is dropped in the field name, by the same rule as
        /// the _switch entries below.
        /// </summary>
        public static string HGCloudRemapZBuffer = "RoR2/Base/Shaders/HGCloudRemap_ZBuffer.shader";
        public static string HGCloudRemapVariant = "RoR2/Base/Shaders/HGCloudRemapVariant.shader";
        public static string HGDamageNumber = "RoR2/Base/Shaders/HGDamageNumber.shader";
        public static string HGDistortion = "RoR2/Base/Shaders/HGDistortion.shader";
        public static string HGDreadFog = "RoR2/Base/Shaders/HGDreadFog.shader";
        public static string HGDreadFogDithered = "RoR2/Base/Shaders/HGDreadFogDithered.shader";
        public static string HGDreadFogDitheredOptimized = "RoR2/Base/Shaders/HGDreadFogDitheredOptimized.shader";
        public static string HGForwardPlanet = "RoR2/Base/Shaders/HGForwardPlanet.shader";
        public static string HGIntersectionCloudRemap = "RoR2/Base/Shaders/HGIntersectionCloudRemap.shader";
        public static string HGOpaqueCloudRemap = "RoR2/Base/Shaders/HGOpaqueCloudRemap.shader";
        public static string HGSolidParallax = "RoR2/Base/Shaders/HGSolidParallax.shader";
        public static string HGVertexOnly = "RoR2/Base/Shaders/HGVertexOnly.shader";
        public static string InternalScreenSpaceShadowsCheaper = "RoR2/Base/Shaders/Internal-ScreenSpaceShadows_Cheaper.shader";
        public static string MobileBlur = "RoR2/Base/Shaders/MobileBlur.shader";
        public static string DoublePassUnlitTemplate = "RoR2/Base/Shaders/DoublePassUnlitTemplate.shader";
        /// <summary>
        /// Entries ending in switch map to files ending in _switch; the underscore is removed only
        /// from the field name, so Bark_switch.shader is read through Barkswitch.
        /// </summary>
        public static string Barkswitch = "RoR2/Base/Shaders/Bark_switch.shader";
        public static string FakePointLight = "RoR2/Base/Shaders/FakePointLight.shader";
        public static string Leavesswitch = "RoR2/Base/Shaders/Leaves_switch.shader";
        public static string Snowswitch = "RoR2/Base/Shaders/Snow_switch.shader";
        public static string Standardswitch = "RoR2/Base/Shaders/Standard_switch.shader";
        /// <summary>
        /// StandardSimple entries join several underscore-separated words, each merged into the
        /// field name: StandardSimple_Transparent_Unlit_switch becomes
        /// StandardSimpleTransparentUnlitswitch.
        /// </summary>
        public static string StandardSimpleCutoutLitswitch = "RoR2/Base/Shaders/StandardSimple_Cutout_Lit_switch.shader";
        public static string StandardSimpleCutoutUnlitswitch = "RoR2/Base/Shaders/StandardSimple_Cutout_Unlit_switch.shader";
        public static string StandardSimpleLitswitch = "RoR2/Base/Shaders/StandardSimple_Lit_switch.shader";
        public static string StandardSimpleTransparentLitswitch = "RoR2/Base/Shaders/StandardSimple_Transparent_Lit_switch.shader";
        public static string StandardSimpleTransparentUnlitswitch = "RoR2/Base/Shaders/StandardSimple_Transparent_Unlit_switch.shader";
        /// <summary>
        /// StandardSimpleUnlitCutoutswitch and StandardSimpleCutoutUnlitswitch are different files
        /// whose words run in opposite order. The field names keep that order, so the two are easy
        /// to swap by mistake.
        /// </summary>
        public static string StandardSimpleUnlitCutoutswitch = "RoR2/Base/Shaders/StandardSimple_Unlit_Cutout_switch.shader";
        public static string StandardSimpleUnlitswitch = "RoR2/Base/Shaders/StandardSimple_Unlit_switch.shader";
        public static string TerrainTriplanarNormalswitch = "RoR2/Base/Shaders/TerrainTriplanar_Normal_switch.shader";
        public static string TerrainTriplanarswitch = "RoR2/Base/Shaders/TerrainTriplanar_switch.shader";
        public static string TerrainTriplanarSimpleswitch = "RoR2/Base/Shaders/TerrainTriplanarSimple_switch.shader";
        public static string Waterswitch = "RoR2/Base/Shaders/Water_switch.shader";
        public static string WaterDepthFadeswitch = "RoR2/Base/Shaders/WaterDepthFade_switch.shader";
        public static string WavyClothswitch = "RoR2/Base/Shaders/WavyCloth_switch.shader";
        public static string CameraDepthFadeswitch = "RoR2/Base/Shaders/CameraDepthFade_switch.shader";
        public static string CloudIntersectionRemapswitch = "RoR2/Base/Shaders/CloudIntersectionRemap_switch.shader";
        public static string CloudIntersectionRemapTwoSidesswitch = "RoR2/Base/Shaders/CloudIntersectionRemap_TwoSides_switch.shader";
        public static string CloudRemapswitch = "RoR2/Base/Shaders/CloudRemap_switch.shader";
        public static string Distortionswitch = "RoR2/Base/Shaders/Distortion_switch.shader";
        public static string OpaqueCloudRemapSpecularswitch = "RoR2/Base/Shaders/OpaqueCloudRemap_Specular_switch.shader";
        public static string OpaqueCloudRemapswitch = "RoR2/Base/Shaders/OpaqueCloudRemap_switch.shader";
        public static string ParticleSimpleAdditiveswitch = "RoR2/Base/Shaders/ParticleSimpleAdditive_switch.shader";
        public static string ParticleSimpleAlphaswitch = "RoR2/Base/Shaders/ParticleSimpleAlpha_switch.shader";
        public static string DamageIndicator = "RoR2/Base/Shaders/DamageIndicator.shader";
        public static string HGOutlineHighlight = "RoR2/Base/Shaders/HGOutlineHighlight.shader";
        public static string HGScopeShader = "RoR2/Base/Shaders/HGScopeShader.shader";
        public static string HGSobelBuffer = "RoR2/Base/Shaders/HGSobelBuffer.shader";
        public static string HGVisionLimit = "RoR2/Base/Shaders/HGVisionLimit.shader";
        /// <summary>
        /// The SpeedTree and TreeSoftOcclusion entries come in pairs and all sit directly in
        /// Base/Shaders.
        /// </summary>
        public static string SpeedTreeBillboard = "RoR2/Base/Shaders/SpeedTreeBillboard.shader";
        public static string SpeedTreeCustom = "RoR2/Base/Shaders/SpeedTreeCustom.shader";
        public static string TreeSoftOcclusionBark = "RoR2/Base/Shaders/TreeSoftOcclusionBark.shader";
        public static string TreeSoftOcclusionLeaves = "RoR2/Base/Shaders/TreeSoftOcclusionLeaves.shader";
        public static string HealthBar = "RoR2/Base/Shaders/HealthBar.shader";
        public static string HeightmapSlice = "RoR2/Base/Shaders/HeightmapSlice.shader";
        /// <summary>
        /// The HGUI entries are grouped together and all sit directly in Base/Shaders.
        /// </summary>
        public static string HGUIAnimateAlpha = "RoR2/Base/Shaders/HGUIAnimateAlpha.shader";
        public static string HGUIBarRemap = "RoR2/Base/Shaders/HGUIBarRemap.shader";
        public static string HGUIBlur = "RoR2/Base/Shaders/HGUIBlur.shader";
        public static string HGUICustomBlend = "RoR2/Base/Shaders/HGUICustomBlend.shader";
        public static string HGUIIgnoreZ = "RoR2/Base/Shaders/HGUIIgnoreZ.shader";
        public static string HGUIOverbrighten = "RoR2/Base/Shaders/HGUIOverbrighten.shader";
        /// <summary>
        /// From here the paths leave Base: three shaders directly in RoR2/DLC3, one in a DLC3
        /// subfolder, then DLC4 files with and without the Enforcer subfolder.
        /// </summary>
        public static string CloudRemapSimplified = "RoR2/DLC3/CloudRemapSimplified.shader";
        public static string OpaqueTextureScrolling = "RoR2/DLC3/OpaqueTextureScrolling.shader";
        public static string TransparentTextureScrolling = "RoR2/DLC3/TransparentTextureScrolling.shader";
        /// <summary>
        /// This is the only switch shader outside Base/Shaders; it lives under
        /// DLC3/computationalexchange.
        /// </summary>
        public static string StandardSimpleUnlitCullswitch = "RoR2/DLC3/computationalexchange/StandardSimple_Unlit_Cull_switch.shader";
        public static string ShaderHexagonEnergyBuildIn = "RoR2/DLC4/Enforcer/Shader_HexagonEnergy_BuildIn.shader";
        public static string ShaderParticleCustomBuildIn = "RoR2/DLC4/Enforcer/Shader_ParticleCustom_BuildIn.shader";
        public static string ShieldParry = "RoR2/DLC4/Enforcer/ShieldParry.shader";
        public static string CrystalShader = "RoR2/DLC4/CrystalShader.shader";
        public static string Lava = "RoR2/DLC4/Lava.shader";
        public static string ReaperShader = "RoR2/DLC4/ReaperShader.shader";
        public static string TwoSidedCutout = "RoR2/DLC4/TwoSidedCutout.shader";
        public static string TarAnimatedUV = "RoR2/DLC4/TarAnimatedUV.shader";
        /// <summary>
        /// The field name TarAnimatedUVCharacter7 does not match the file
        /// TarAnimatedUVCharacter.shader, so the name cannot be used to rebuild the path.
        /// </summary>
        public static string TarAnimatedUVCharacter7 = "RoR2/DLC4/TarAnimatedUVCharacter.shader";
        /// <summary>
        /// The path holds a space, Dreadfog Shader.shader, which the field name DreadfogShader
        /// drops; the string must keep it.
        /// </summary>
        public static string DreadfogShader = "RoR2/DLC4/Dreadfog Shader.shader";
        /// <summary>
        /// shaderNoBackfaceCulling keeps the lower-case start of its file name and is the only
        /// entry under Junk_DLC4.
        /// </summary>
        public static string shaderNoBackfaceCulling = "RoR2/Junk_DLC4/Cart/shaderNoBackfaceCulling.shader";
    }
}
