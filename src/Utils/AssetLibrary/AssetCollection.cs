/*
 * Holds RoR2 asset paths as public static strings. They cover elite tier definitions under
 * Base/Core, shader collections under Base/Shaders, and a few catalog and DLC4 assets. No member
 * loads, checks or combines anything; a caller reads a field and uses its text as it stands. The
 * fields are neither const nor readonly, so an assignment from any code changes what every later
 * reader gets.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class AssetCollection
    {
        /// <summary>
        /// The six elite tier paths share the RoR2/Base/Core/ folder and differ only in file name,
        /// so EliteTierDefHonor and EliteTierDefHonorPlus are told apart by the Plus suffix alone.
        /// </summary>
        public static string EliteTierDefHonor = "RoR2/Base/Core/EliteTierDefHonor.asset";
        public static string EliteTierDefHonorPlus = "RoR2/Base/Core/EliteTierDefHonorPlus.asset";
        public static string EliteTierDefLunar = "RoR2/Base/Core/EliteTierDefLunar.asset";
        public static string EliteTierDefSpecial = "RoR2/Base/Core/EliteTierDefSpecial.asset";
        public static string EliteTierDefStandard = "RoR2/Base/Core/EliteTierDefStandard.asset";
        public static string EliteTierDefStandardPlus = "RoR2/Base/Core/EliteTierDefStandardPlus.asset";
        public static string CustomPostProcessShaders = "RoR2/Base/Shaders/CustomPostProcessShaders.asset";
        public static string DeferredShaders = "RoR2/Base/Shaders/DeferredShaders.asset";
        public static string EnvironmentShaders = "RoR2/Base/Shaders/EnvironmentShaders.asset";
        public static string FXShaders = "RoR2/Base/Shaders/FXShaders.asset";
        public static string PostProcesShaders = "RoR2/Base/Shaders/PostProcesShaders.asset";
        public static string ShadersCollection = "RoR2/Base/Shaders/ShadersCollection.asset";
        public static string SpeedtreeOverrideShaders = "RoR2/Base/Shaders/SpeedtreeOverrideShaders.asset";
        public static string UIShaders = "RoR2/Base/Shaders/UIShaders.asset";
        public static string acCharacterSpawnCard = "RoR2/Catalog/acCharacterSpawnCard.asset";
        public static string acTeamInvisibilityBuffs = "RoR2/DLC4/CursedBook/acTeamInvisibilityBuffs.asset";
        public static string RawAssetAsyncRawAssetConversions = "RoR2/RawAsset-AsyncRawAssetConversions.asset";
    }
}
