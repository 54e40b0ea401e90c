/*
 * Lists SolusHeart GAP asset paths, most of them in PhasesAndCombos, as public static string
 * fields. Many file names share a stem with a pattern path in CheckboxGrid, such as Iris_Pattern
 * there and Iris_GAP here, but the field names do not mark this the same way. The strings are not
 * readonly, so an assignment anywhere changes what every reader sees.
 */
namespace RainstormRefinery.Utils.AssetLibrary { 
public static class GAPCheckbox
{
    public static string ComboP2BARRAGECoverGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_BARRAGE_CoverGAP.asset";
    public static string ComboP2BARRAGEDDOSGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_BARRAGE_DDOSGAP.asset";
    /// <summary>
    /// These PIN paths and the SWEEEP paths below have no GAP suffix in their file names, so their
    /// field names have none either.
    /// </summary>
    public static string ComboP2PINDDOS = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_DDOS.asset";
    public static string ComboP2PINDDOS2 = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_DDOS2.asset";
    public static string ComboP2PINUnderclock = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_PIN_Underclock.asset";
    public static string ComboP2SWEEEPHorizontalOrbitalStrike = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_SWEEEP(Horizontal)_OrbitalStrike.asset";
    public static string ComboP2SWEEEPHorizontalUnderclock = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP2_SWEEEP(Horizontal)_Underclock.asset";
    public static string IrisGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Iris_GAP.asset";
    /// <summary>
    /// CircleAround has two GAP paths here, Source and Target, against the single
    /// CircleAround3x3_Pattern path in CheckboxGrid.
    /// </summary>
    public static string CircleAroundSource3x3GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/CircleAroundSource3x3_GAP.asset";
    public static string CircleAroundTarget3x3GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/CircleAroundTarget3x3_GAP.asset";
    public static string TargetColumnGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TargetColumn_GAP.asset";
    public static string TargetRowGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TargetRow_GAP.asset";
    public static string TerrainChangeBasicGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/TerrainChangeBasicGAP.asset";
    public static string ArenaUnderclockGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena_Underclock_GAP.asset";
    public static string Arena2UnderclockGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_Underclock_GAP.asset";
    public static string ComboP0GUARDGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_GUARD_GAP.asset";
    public static string ComboP0SYSREADGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP0_SYSREAD_GAP.asset";
    public static string Arena28x8BitclearVerticalGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_8x8BitclearVertical_GAP.asset";
    /// <summary>
    /// The path spells 8x8BUnderclockVertical, with a B after 8x8, while CheckboxGrid holds
    /// Arena2_8x8Underclock_Pattern. Copy the path text exactly.
    /// </summary>
    public static string Arena28x8BUnderclockVerticalGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_8x8BUnderclockVertical_GAP.asset";
    public static string Arena2TerrainGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena2_TerrainGAP.asset";
    public static string Arena3LaserGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Laser_GAP.asset";
    public static string Arena3Laser2GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Laser2_GAP.asset";
    public static string Arena3UnderclockGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Underclock_GAP.asset";
    public static string Arena3Underclock2GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Arena3_Underclock2_GAP.asset";
    public static string CircleAroundP3GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/CircleAroundP3_GAP.asset";
    public static string ComboP3GUARDGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_GUARD_GAP.asset";
    public static string ComboP3LaserGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/ComboP3_Laser_GAP.asset";
    public static string ScissorGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/Scissor_GAP.asset";
    public static string SpamP3LaserGAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/SpamP3_Laser_GAP.asset";
    public static string SpamP3Laser2GAP = "RoR2/DLC3/SolusHeart/PhasesAndCombos/SpamP3_Laser2_GAP.asset";
    /// <summary>
    /// Gridslam here has a lower-case s, while CheckboxGrid uses GridSlam; C# string equality is
    /// case-sensitive, so these are distinct texts.
    /// </summary>
    public static string Gridslam2GAPCheckbox = "RoR2/DLC3/SolusHeart/Gridslam2GAPCheckbox.asset";
    public static string GridslamGAPCheckbox = "RoR2/DLC3/SolusHeart/GridslamGAPCheckbox.asset";
}
}
