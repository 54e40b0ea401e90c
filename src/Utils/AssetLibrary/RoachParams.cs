/*
 * Holds key strings for two roach parameter assets, one under RoR2/Base/Common/Props and one
 * directly under RoR2/DLC4.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class RoachParams
    {
        public static string rpDefaultRoach = "RoR2/Base/Common/Props/rpDefaultRoach.asset";
        public static string rpGreenRoachRoach = "RoR2/DLC4/rpGreenRoachRoach.asset";
    }
}
