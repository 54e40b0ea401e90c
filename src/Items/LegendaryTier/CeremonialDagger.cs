/*
 * Edits the dagger projectile prefab once when constructed. It lowers the proc coefficient to 0.3
 * and widens the directional target finder's look range to 60.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using RoR2.Projectile;
using MonoMod.Cil;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class CeremonialDagger
    {
        public CeremonialDagger()
        {
            var DaggerProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DaggerProjectile);

            var projectileController = DaggerProjectile.GetComponent<ProjectileController>();

            projectileController.procCoefficient = 0.3f;

            var directionalTargetFinder = DaggerProjectile.GetComponent<ProjectileDirectionalTargetFinder>();

            //Need to move this far out or iterating is fairly useless
            directionalTargetFinder.lookRange = 60f;
		}
    }
}
