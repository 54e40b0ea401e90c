/*
 * Holds one path, for texBasicArrowRight in RoR2/Base/UI.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class Sprite
    {
        public static string texBasicArrowRight = "RoR2/Base/UI/texBasicArrowRight.asset";
    }
}
