/*
 * Holds the key string for one skill asset in the Huntress folder, whose file is named
 * ThrowCyclone_Kick.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class HuntressCycloneSkillDef
    {
        public static string ThrowCycloneKick = "RoR2/Base/Huntress/ThrowCyclone_Kick.asset";
    }
}
