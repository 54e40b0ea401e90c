/*
 * Holds the key string for one Merc skill asset, MercBodyAssaulter, in RoR2/Base/Merc.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class MercDashSkillDef
    {
        public static string MercBodyAssaulter = "RoR2/Base/Merc/MercBodyAssaulter.asset";
    }
}
