/*
 * Holds path strings for two DLC2 Seeker assets whose file names end in Crosshair, one for soul
 * search and one for spirit punch.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SeekerWeaponSkillDef
    {
    public static string SeekerBodySoulSearchCrosshair  = "RoR2/DLC2/Seeker/SeekerBodySoulSearchCrosshair.asset";
    public static string SeekerBodySpiritPunchCrosshair  = "RoR2/DLC2/Seeker/SeekerBodySpiritPunchCrosshair.asset";
    }
}
