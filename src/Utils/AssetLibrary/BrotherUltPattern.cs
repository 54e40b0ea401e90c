/*
 * Holds nine path strings, all in RoR2/Base/Brother, whose file names take the form
 * Ult.<pattern>.asset.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class BrotherUltPattern
    {
        /// <summary>
        /// Each field name is its file name with the dots removed, since a C# identifier cannot
        /// hold a dot: Ult.clock.asset becomes Ultclock.
        /// </summary>
        public static string Ultclock = "RoR2/Base/Brother/Ult.clock.asset";
        public static string Ultdefault = "RoR2/Base/Brother/Ult.default.asset";
        public static string UltdefaultRotatingLeft = "RoR2/Base/Brother/Ult.defaultRotatingLeft.asset";
        public static string UltdefaultRotatingRight = "RoR2/Base/Brother/Ult.defaultRotatingRight.asset";
        public static string UltpassiveAttack = "RoR2/Base/Brother/Ult.passiveAttack.asset";
        public static string UltplusSign = "RoR2/Base/Brother/Ult.plusSign.asset";
        public static string Ultscissor = "RoR2/Base/Brother/Ult.scissor.asset";
        public static string UltsingleBlast = "RoR2/Base/Brother/Ult.singleBlast.asset";
        public static string Ulttest = "RoR2/Base/Brother/Ult.test.asset";
    }
}
