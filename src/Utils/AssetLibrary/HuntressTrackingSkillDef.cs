/*
 * Holds key strings for three skill assets in the RoR2/Base/Huntress folder.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class HuntressTrackingSkillDef
    {
        /// <summary>
        /// FireFlurrySeekingArrow lacks the HuntressBody prefix that the other two file names
        /// carry, so the keys share no common file prefix.
        /// </summary>
        public static string FireFlurrySeekingArrow = "RoR2/Base/Huntress/FireFlurrySeekingArrow.asset";
        public static string HuntressBodyFireSeekingArrow = "RoR2/Base/Huntress/HuntressBodyFireSeekingArrow.asset";
        public static string HuntressBodyGlaive = "RoR2/Base/Huntress/HuntressBodyGlaive.asset";
    }
}
