/*
 * Holds the paths of UI layer assets, all in RoR2/Base/UI. The fields only store strings and carry
 * no order or priority among the layers.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class UILayer
    {
        /// <summary>
        /// uiDevCheatMenu and uiDialog use the ui prefix while the rest use uil, so the prefix
        /// alone does not pick out every entry.
        /// </summary>
        public static string uiDevCheatMenu = "RoR2/Base/UI/uiDevCheatMenu.asset";
        public static string uiDialog = "RoR2/Base/UI/uiDialog.asset";
        public static string uilCredits = "RoR2/Base/UI/uilCredits.asset";
        public static string uilMainPanel = "RoR2/Base/UI/uilMainPanel.asset";
        public static string uilPauseScreen = "RoR2/Base/UI/uilPauseScreen.asset";
        public static string uilPauseScreenLogbook = "RoR2/Base/UI/uilPauseScreenLogbook.asset";
        public static string uilPauseScreenLogbookViewer = "RoR2/Base/UI/uilPauseScreenLogbookViewer.asset";
        public static string uilPauseScreenSettings = "RoR2/Base/UI/uilPauseScreenSettings.asset";
        public static string uilPopoutPanel = "RoR2/Base/UI/uilPopoutPanel.asset";
        public static string uilSecondaryPanel = "RoR2/Base/UI/uilSecondaryPanel.asset";
        public static string uilTertiaryPanel = "RoR2/Base/UI/uilTertiaryPanel.asset";
    }
}
