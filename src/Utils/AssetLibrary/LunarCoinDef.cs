/*
 * Holds the single path string for the RoR2 LunarCoin asset.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class LunarCoinDef
    {
        public static string LunarCoin = "RoR2/Base/LunarCoin/LunarCoin.asset";
    }
}
