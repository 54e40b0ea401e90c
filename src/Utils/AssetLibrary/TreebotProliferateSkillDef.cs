/*
 * Holds the key string for one Treebot skill asset, TreebotBodyProliferation, in
 * RoR2/Base/Treebot.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class TreebotProliferateSkillDef
    {
        public static string TreebotBodyProliferation = "RoR2/Base/Treebot/TreebotBodyProliferation.asset";
    }
}
