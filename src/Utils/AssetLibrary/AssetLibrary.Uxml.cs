/*
 * Holds the paths of UI Toolkit layout (.uxml) and style (.uss) files, each directly under RoR2/
 * with no subfolder. The classes are grouped by the Unity type each is named after, in the same
 * public static string pattern as the other asset library classes.
 */
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
namespace RainstormRefinery.Utils.AssetLibrary{
    public static class VisualTreeAsset{
        /// <summary>
        /// Field names drop underscores and the extension, so Memop2_AsyncViewablesUpdater.uxml
        /// becomes Memop2AsyncViewablesUpdater; the other entries match their files.
        /// </summary>
        public static string Memop2AsyncViewablesUpdater = "RoR2/Memop2_AsyncViewablesUpdater.uxml";
        public static string BodyFlagsFilterWizardWindow = "RoR2/BodyFlagsFilterWizardWindow.uxml";
        public static string DitherWizardWindow = "RoR2/DitherWizardWindow.uxml";
        public static string DTQuickSearch = "RoR2/DTQuickSearch.uxml";
        public static string EditorWizardWindow = "RoR2/EditorWizardWindow.uxml";
        public static string EditorWizardWindowExample = "RoR2/EditorWizardWindowExample.uxml";
        public static string ExportFilesOfType = "RoR2/ExportFilesOfType.uxml";
        public static string ItemDisplayRuleSetBulkAdder = "RoR2/ItemDisplayRuleSetBulkAdder.uxml";
        public static string ModelSkinControllerEditor = "RoR2/ModelSkinControllerEditor.uxml";
        public static string SkinDefEditor = "RoR2/SkinDefEditor.uxml";
        public static string SkinDefParamsEditor = "RoR2/SkinDefParamsEditor.uxml";
        public static string SkinOptimizationRepairWizard = "RoR2/SkinOptimizationRepairWizard.uxml";
        public static string SkinOptimizerWizard = "RoR2/SkinOptimizerWizard.uxml";
        public static string WWiseEventChecker = "RoR2/WWiseEventChecker.uxml";
    }
    public static class StyleSheet{
        public static string GlobalDTStyle = "RoR2/GlobalDTStyle.uss";
        /// <summary>
        /// The field drops the underscore of SkinOptimizerWizard_Style.uss, like the layout entries
        /// above.
        /// </summary>
        public static string SkinOptimizerWizardStyle = "RoR2/SkinOptimizerWizard_Style.uss";
        public static string SkinRepairToggle = "RoR2/SkinRepairToggle.uss";
    }
}
