/*
 * Holds the path string of one DLC2 scene tier collection asset, stgColossusPath.
 */
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SceneTierCollection
    {
        public static string stgColossusPath = "RoR2/DLC2/stgColossusPath.asset";

    }
}
