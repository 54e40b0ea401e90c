/*
 * Holds the path string of the DLC1 void coin asset.
 */
using RoR2;
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class VoidCoinDef
    {
        public static string VoidCoin = "RoR2/DLC1/VoidCoin/VoidCoin.asset";
    }
}
