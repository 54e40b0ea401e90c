/*
 * Collects path strings for SolusHeart assets, most of them in the PhasesAndCombos folder, as
 * public static string fields that callers read by name. The fields are not readonly, so an
 * assignment anywhere replaces the value for every later reader. Field names are the file names
 * with underscores, parentheses and the .asset suffix removed. A path is therefore found by its
 * exact text, not by guessing from the field name.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class CheckboxGrid
    {
        /// <summary>
        /// Names drop the underscores, so ComboP2_BARRAGE_Cover becomes ComboP2BARRAGECover.
        /// </summary>
        public static string ComboP2BARRAGECover = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_BARRAGE_Cover.asset";
        public static string ComboP2BARRAGEDDOS = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_BARRAGE_DDOS.asset";
        public static string ComboP2PINDDOSGridPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_DDOSGridPattern.asset";
        /// <summary>
        /// Differs from the line above only by the trailing 2 in the file name, so the two strings
        /// must not be swapped.
        /// </summary>
        public static string ComboP2PINDDOSGridPattern2 = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_DDOSGridPattern2.asset";
        public static string ComboP2PINUnderclockGridPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_UnderclockGridPattern.asset";
        /// <summary>
        /// The parentheses in SWEEEP(Horizontal) are part of the path and must stay in the string;
        /// only the field name drops them.
        /// </summary>
        public static string ComboP2SWEEEPHorizontalOrbitalStrikeGridPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_SWEEEP(Horizontal)_OrbitalStrikeGridPattern.asset";
        public static string ComboP2SWEEEPHorizontalUnderclockGridPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_SWEEEP(Horizontal)_UnderclockGridPattern.asset";
        public static string IrisPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Iris_Pattern.asset";
        
        /// <summary>
        /// Blank lines start groups of patterns named for what they cover, such as a 3x3 circle, a
        /// column or a row. The grouping is visual only and has no effect on the code.
        /// </summary>
        public static string CircleAround3x3Pattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/CircleAround3x3_Pattern.asset";
        public static string TargetColumnPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TargetColumn_Pattern.asset";
        public static string TargetRowPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TargetRow_Pattern.asset";
        public static string TerrainChangeBasicPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TerrainChangeBasicPattern.asset";

        public static string ArenaUnderclockPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena_Underclock_Pattern.asset";

        public static string Arena2UnderclockPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_Underclock_Pattern.asset";
        /// <summary>
        /// These ComboP0 entries end in OrbitalStrike, not Pattern, because their file names do.
        /// </summary>
        public static string ComboP0GUARDOrbitalStrike = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_GUARD_OrbitalStrike.asset";
        public static string ComboP0SYSREADOrbitalStrike = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_SYSREAD_OrbitalStrike.asset";
        /// <summary>
        /// The arena digit and the grid size run together in the name:
        /// Arena2_8x8BitclearVertical_Pattern becomes Arena28x8BitclearVerticalPattern.
        /// </summary>
        public static string Arena28x8BitclearVerticalPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_8x8BitclearVertical_Pattern.asset";
        public static string Arena28x8UnderclockPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_8x8Underclock_Pattern.asset";
        public static string Arena2TerrainPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_TerrainPattern.asset";
        public static string Arena3LaserPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Laser_Pattern.asset";
        public static string Arena3Laser2Pattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Laser2_Pattern.asset";
        public static string Arena3UnderclockPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Underclock_Pattern.asset";
        public static string Arena3Underclock2Pattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Underclock2_Pattern.asset";
        public static string CircleAroundP3Pattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/CircleAroundP3_Pattern.asset";
        public static string ComboP3GUARDPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_GUARD_Pattern.asset";
        public static string ComboP3LaserPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_Laser_Pattern.asset";
        public static string ScissorPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Scissor_Pattern.asset";
        public static string SpamP3LaserPattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/SpamP3_Laser_Pattern.asset";
        public static string SpamP3Laser2Pattern = "RoR2/DLC3/SolusHeart/PhasesAndCombos/SpamP3_Laser2_Pattern.asset";
        /// <summary>
        /// Unlike the entries above, these two sit directly in the SolusHeart folder rather than in
        /// PhasesAndCombos, and they spell GridSlam with a capital S.
        /// </summary>
        public static string GridSlam2TerrainPattern = "RoR2/DLC3/SolusHeart/GridSlam2TerrainPattern.asset";
        public static string GridSlamTerrainPattern = "RoR2/DLC3/SolusHeart/GridSlamTerrainPattern.asset";
    }
}
