/*
 * Holds key strings for text files; in code inside this namespace TextAsset resolves to this class
 * rather than UnityEngine.TextAsset.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TextAsset
    {
        /// <summary>
        /// Three fields point at readme.txt files in different font folders, so the field name, not
        /// the file name, tells them apart.
        /// </summary>
        public static string readme = "RoR2/Base/Common/Fonts/Bazaronite/readme.txt";
        public static string readme22 = "RoR2/Base/Common/Fonts/Bombardier/readme.txt";
        public static string LICENSEOFL = "RoR2/Base/Common/Fonts/Noto/LICENSE_OFL.txt";
        public static string readme8 = "RoR2/Base/Common/Fonts/Traceroute/readme.txt";
        public static string Traceme = "RoR2/Base/Common/Fonts/Traceroute/Trace me.txt";
        public static string NotWorking = "RoR2/DLC2/Items/AttackSpeedPerNearbyAllyOrEnemy/NotWorking.txt";
    }
}
