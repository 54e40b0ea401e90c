/*
 * Holds key strings for two spawn card assets, one in RoR2/Base/ScavLunar and one in a DLC4
 * ScavSanctum subfolder.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class MultiCharacterSpawnCard
    {
        public static string cscScavLunar = "RoR2/Base/ScavLunar/cscScavLunar.asset";
        public static string cscScavSanctum = "RoR2/DLC4/ScavSanctum/cscScavSanctum.asset";
    }
}
