/*
 * Holds the paths of skin assets, sixteen in RoR2/Base/UI and five in RoR2/Junk/UI. As in the
 * other classes here, each field is a writable public static string set before the class's first
 * field is read. Nothing checks that a path exists.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class UISkinData
    {
        /// <summary>
        /// The skinCleanButton variants are split between folders: the plain, colored and
        /// logbook-entry variants are under Base/UI, while Dark and Transparent are under Junk/UI.
        /// </summary>
        public static string skinCleanButton = "RoR2/Base/UI/skinCleanButton.asset";
        public static string skinCleanButtonColored = "RoR2/Base/UI/skinCleanButtonColored.asset";
        public static string skinCleanButtonLogbookEntries = "RoR2/Base/UI/skinCleanButtonLogbookEntries.asset";
        public static string skinCleanHeaderButton = "RoR2/Base/UI/skinCleanHeaderButton.asset";
        public static string skinNakedButton = "RoR2/Base/UI/skinNakedButton.asset";
        public static string skinNakedButtonControllerHighlight = "RoR2/Base/UI/skinNakedButtonControllerHighlight.asset";
        public static string skinPaintStreakButtons = "RoR2/Base/UI/skinPaintStreakButtons.asset";
        public static string skinSurvivorSelect = "RoR2/Base/UI/skinSurvivorSelect.asset";
        public static string skinThinStrips = "RoR2/Base/UI/skinThinStrips.asset";
        public static string skinTitleHeaderButtons = "RoR2/Base/UI/skinTitleHeaderButtons.asset";
        public static string skinLogbook = "RoR2/Base/UI/skinLogbook.asset";
        public static string skinMenu = "RoR2/Base/UI/skinMenu.asset";
        public static string skinObjectivePanel = "RoR2/Base/UI/skinObjectivePanel.asset";
        public static string skinRuleStrip = "RoR2/Base/UI/skinRuleStrip.asset";
        public static string skinVoteInfo = "RoR2/Base/UI/skinVoteInfo.asset";
        public static string skinWarning = "RoR2/Base/UI/skinWarning.asset";
        /// <summary>
        /// The Junk/UI entries keep the same skin prefix, so the field name does not show which
        /// folder a path points into.
        /// </summary>
        public static string skinCleanButtonDark = "RoR2/Junk/UI/skinCleanButtonDark.asset";
        public static string skinCleanButtonTransparent = "RoR2/Junk/UI/skinCleanButtonTransparent.asset";
        public static string skinAchievementCard = "RoR2/Junk/UI/skinAchievementCard.asset";
        public static string skinIconToggle = "RoR2/Junk/UI/skinIconToggle.asset";
        public static string skinOptionsHeader = "RoR2/Junk/UI/skinOptionsHeader.asset";
    }
}
