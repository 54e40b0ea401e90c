/*
 * Edits the shared heal pack prefab directly, so every heal orb spawned afterward inherits the
 * change: its GravitatePickup gets a max speed of 80 and an acceleration of 10, and the sphere
 * trigger on the same object gets a radius of 20.
 */
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class MonsterTooth
    {
        public MonsterTooth()
        {
            GameObject healPack = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HealPack);
            GravitatePickup gravitatePickup = healPack.GetComponentInChildren<GravitatePickup>();
            gravitatePickup.maxSpeed = 80;
            gravitatePickup.acceleration = 10;
            SphereCollider trigger = gravitatePickup.gameObject.GetComponent<SphereCollider>();
            trigger.radius = 20;
        }
    }
}
