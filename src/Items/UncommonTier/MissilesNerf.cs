/*
 * Sets the proc coefficient on the shared missile projectile prefab to 0.5, so every missile
 * spawned from it afterwards uses that coefficient.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class MissilesNerf
    {
        public MissilesNerf()
        {
            GameObject missileProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MissileProjectile);
            ProjectileController projectilecontroller = missileProjectile.GetComponent<ProjectileController>();
            projectilecontroller.procCoefficient = 0.5f;
        }
    }
}
