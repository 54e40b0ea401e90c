/*
 * Keeps the paths of .overrideController assets as public static string fields, one path per
 * field; this class holds only string values, with no methods or lookup logic.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Inside this namespace, a bare AnimatorOverrideController resolves to this class ahead of a
    /// same-named type imported by a file-level using directive, so any other type of that name
    /// needs a qualified name there.
    /// </summary>
    public static class AnimatorOverrideController
    {
        public static string animBloodSiphon = "RoR2/Base/moon2/animBloodSiphon.overrideController";
        public static string animGip = "RoR2/DLC1/Gup/animGip.overrideController";
        public static string animRailgunTracerSuper = "RoR2/DLC1/Railgunner/animRailgunTracerSuper.overrideController";
        public static string animRailgunTracerLight = "RoR2/DLC1/Railgunner/animRailgunTracerLight.overrideController";
        public static string SilhouetteBrain = "RoR2/DLC3/SolusHeart/Silhouette_Brain.overrideController";
        public static string animAcolyteBackpack = "RoR2/DLC4/Acolyte/animAcolyteBackpack.overrideController";
        /// <summary>
        /// The five Wallshrum paths share the RoR2/Junk_DLC4 folder and differ only in the section
        /// number, 2 through 6.
        /// </summary>
        public static string WallshrumSection2Controller = "RoR2/Junk_DLC4/WallshrumSection2Controller.overrideController";
        public static string WallshrumSection3Controller = "RoR2/Junk_DLC4/WallshrumSection3Controller.overrideController";
        public static string WallshrumSection4Controller = "RoR2/Junk_DLC4/WallshrumSection4Controller.overrideController";
        public static string WallshrumSection5Controller = "RoR2/Junk_DLC4/WallshrumSection5Controller.overrideController";
        public static string WallshrumSection6Controller = "RoR2/Junk_DLC4/WallshrumSection6Controller.overrideController";
    }
}
