/*
 * Sets the sync interval of the nearby-collider component on the lantern collider prefab to 0.5,
 * so objects spawned from that prefab afterwards start with that value.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;

namespace RainstormRefinery.Items.CommonTier
{
    public class BolsteringLantern
    {
        public BolsteringLantern()
        {
            ModifyLantern();
        }

        private void ModifyLantern()
        {
            var lanternCollider = GetAssetPaths.Load<UnityEngine.GameObject>(AssetLibrary.GameObject.BolsteringLanternCollider).GetComponent<AttackSpeedPerNearbyCollider>();
            lanternCollider.syncInterval = 0.5f;
        }
    }
}
