/*
 * Holds four .asset path strings under RoR2/Base and RoR2/DLC1 as public static fields; nothing
 * here loads or checks them.
 */
using RoR2;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class GroundedSkillDef
    {
        public static string Slide = "RoR2/Base/Brother/Slide.asset";
        public static string MiniMushroomBodyHarvest = "RoR2/Base/MiniMushroom/MiniMushroomBodyHarvest.asset";
        public static string ParentGroundSlam = "RoR2/Base/Parent/ParentGroundSlam.asset";
        public static string FaceSlam = "RoR2/DLC1/ClayGrenadier/FaceSlam.asset";
    }
}
