/*
 * Collects path strings for SolusHeart combo assets in PhasesAndCombos as public static fields.
 * Blank lines group them: phase 2 combos with the showcase and giant combos, then the P0, P1 and
 * P3 combos, then a test combo. The grouping is visual only. Many of these file names are stems
 * that CheckboxGrid and GAPCheckbox paths extend, for example ComboP2_BARRAGE here and
 * ComboP2_BARRAGE_Cover there.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SolusHeartComboSkillDef
    {
        public static string DDOSComboShowcase = "RoR2/DLC3/SolusHeart/PhasesAndCombos/DDOSComboShowcase.asset";
        public static string ComboP2BARRAGE = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_BARRAGE.asset";
        public static string ComboP2IRIS = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_IRIS.asset";
        public static string ComboP2PIN = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN.asset";
        /// <summary>
        /// SWEEEP(Horizontal) keeps its parentheses in the path but not in the field name.
        /// </summary>
        public static string ComboP2SWEEEPHorizontal = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_SWEEEP(Horizontal).asset";
        public static string GIANTCOMBO = "RoR2/DLC3/SolusHeart/PhasesAndCombos/GIANT_COMBO.asset";
        public static string GIANTCOMBO2 = "RoR2/DLC3/SolusHeart/PhasesAndCombos/GIANT_COMBO2.asset";


        public static string ComboP0GUARD = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_GUARD.asset";
        public static string ComboP0SYSREAD = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_SYSREAD.asset";

        public static string ComboP1ARENA = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP1_ARENA.asset";
        public static string ComboP1GUARD = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP1_GUARD.asset";

        public static string ComboP3ARENA = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_ARENA.asset";
        public static string ComboP3GUARD = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_GUARD.asset";
        public static string ComboP3SPAM = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_SPAM.asset";

        public static string TestCombo = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TestCombo.asset";

    }
}
