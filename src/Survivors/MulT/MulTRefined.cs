/*
 * Applies every MulT change by running the primary, Power-Saw, Transport Mode, Retool and Power
 * Mode constructors in order, each editing assets or registering hooks. It then raises the body
 * prefab's base acceleration to 80.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;
using static RainstormRefinery.Utils.GetAssetPaths;

namespace RainstormRefinery.Survivors.MulT
{
    public class MulTRefined
    {
        public MulTRefined()
        {
            new MulTPrimaries();

            new PowersawRework();

            new TransportMode();

            new Retool();

            new PowerMode();

            #region Stats
            GameObject toolbotBodyPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ToolbotBody);
            
            CharacterBody ToolbotBody = toolbotBodyPrefab.GetComponent<CharacterBody>();
            // This is set on the prefab, so bodies spawned from it later pick up the value.
            ToolbotBody.baseAcceleration = 80;
            #endregion
        }
    }
}
