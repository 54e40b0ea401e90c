/*
 * Holds the key strings for director card category selection assets, one public static string
 * field per asset, so other code can name an asset by field instead of retyping its path. The
 * fields are plain static fields, not constants, so assigning one changes the key for every later
 * reader in the process. Keys are grouped by the folder after RoR2/: the Base entries share one
 * deep directory, while the DLC1, DLC3 and DLC4 entries sit in shallower folders. The class stores
 * paths only and loads nothing.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class FamilyDirectorCardCategorySelection
    {
        /// <summary>
        /// All Base keys here share the prefix RoR2/Base/Common/DirectorCardCategorySelections/,
        /// and only the file name differs, as with dccsBeetleFamily and dccsBeetleFamilySulfur.
        /// </summary>
        public static string dccsBeetleFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsBeetleFamily.asset";
        public static string dccsBeetleFamilySulfur = "RoR2/Base/Common/DirectorCardCategorySelections/dccsBeetleFamilySulfur.asset";
        public static string dccsGolemFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsGolemFamily.asset";
        public static string dccsGolemFamilyNature = "RoR2/Base/Common/DirectorCardCategorySelections/dccsGolemFamilyNature.asset";
        public static string dccsGolemFamilySandy = "RoR2/Base/Common/DirectorCardCategorySelections/dccsGolemFamilySandy.asset";
        public static string dccsGolemFamilySnowy = "RoR2/Base/Common/DirectorCardCategorySelections/dccsGolemFamilySnowy.asset";
        public static string dccsGupFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsGupFamily.asset";
        public static string dccsImpFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsImpFamily.asset";
        public static string dccsJellyfishFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsJellyfishFamily.asset";
        public static string dccsLemurianFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsLemurianFamily.asset";
        public static string dccsLunarFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsLunarFamily.asset";
        public static string dccsMushroomFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsMushroomFamily.asset";
        public static string dccsParentFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsParentFamily.asset";
        public static string dccsWispFamily = "RoR2/Base/Common/DirectorCardCategorySelections/dccsWispFamily.asset";
        /// <summary>
        /// The DLC1 keys drop the DirectorCardCategorySelections folder and sit directly in
        /// RoR2/DLC1/Common/.
        /// </summary>
        public static string dccsAcidLarvaFamily = "RoR2/DLC1/Common/dccsAcidLarvaFamily.asset";
        public static string dccsConstructFamily = "RoR2/DLC1/Common/dccsConstructFamily.asset";
        public static string dccsVoidFamily = "RoR2/DLC1/Common/dccsVoidFamily.asset";
        /// <summary>
        /// The field name removes the underscore from dccsBallFamily_ItemThemed, so the key cannot
        /// be rebuilt from the field name by adding .asset.
        /// </summary>
        public static string dccsBallFamilyItemThemed = "RoR2/DLC3/dccsBallFamily_ItemThemed.asset";
        /// <summary>
        /// dccsSHVultures and dccsVultureFamily are separate DLC3 keys even though both names
        /// mention vultures.
        /// </summary>
        public static string dccsSHVultures = "RoR2/DLC3/dccsSHVultures.asset";
        public static string dccsSuperRoboBallpitFamily = "RoR2/DLC3/dccsSuperRoboBallpitFamily.asset";
        public static string dccsVultureFamily = "RoR2/DLC3/dccsVultureFamily.asset";
        public static string dccsLynxFamily = "RoR2/DLC4/dccsLynxFamily.asset";
        /// <summary>
        /// The twelve SoulTrialPocketSpawner keys differ only by the suffix after the underscore,
        /// which each field name keeps but joins without the underscore.
        /// </summary>
        public static string dccsSoulTrialPocketSpawnerBell = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Bell.asset";
        public static string dccsSoulTrialPocketSpawnerBison = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Bison.asset";
        public static string dccsSoulTrialPocketSpawnerClayApothecary = "RoR2/DLC4/dccsSoulTrialPocketSpawner_ClayApothecary.asset";
        public static string dccsSoulTrialPocketSpawnerClayGunner = "RoR2/DLC4/dccsSoulTrialPocketSpawner_ClayGunner.asset";
        public static string dccsSoulTrialPocketSpawnerFlyingVermin = "RoR2/DLC4/dccsSoulTrialPocketSpawner_FlyingVermin.asset";
        public static string dccsSoulTrialPocketSpawnerGeep = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Geep.asset";
        public static string dccsSoulTrialPocketSpawnerGolem = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Golem.asset";
        public static string dccsSoulTrialPocketSpawnerGreaterWisp = "RoR2/DLC4/dccsSoulTrialPocketSpawner_GreaterWisp.asset";
        public static string dccsSoulTrialPocketSpawnerImp = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Imp.asset";
        public static string dccsSoulTrialPocketSpawnerJellyfish = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Jellyfish.asset";
        public static string dccsSoulTrialPocketSpawnerLarva = "RoR2/DLC4/dccsSoulTrialPocketSpawner_Larva.asset";
        public static string dccsSoulTrialPocketSpawnerLemurianBruiser = "RoR2/DLC4/dccsSoulTrialPocketSpawner_LemurianBruiser.asset";
        /// <summary>
        /// These three survival keys have close names but distinct paths: Trial2 with suffix A,
        /// plain SurvivalTrial, and Survival2Trial inside survival/surv2/.
        /// </summary>
        public static string dccsSurvivalTrial2PocketSpawnerA = "RoR2/DLC4/dccsSurvivalTrial2PocketSpawner_A.asset";
        public static string dccsSurvivalTrialPocketSpawner = "RoR2/DLC4/dccsSurvivalTrialPocketSpawner.asset";
        public static string dccsSurvival2TrialPocketSpawner = "RoR2/DLC4/survival/surv2/dccsSurvival2TrialPocketSpawner.asset";
    }
}
