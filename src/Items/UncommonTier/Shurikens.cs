/*
 * Retunes the shared shuriken projectile prefab: it narrows the look cone, sets the turn speed,
 * and makes the target finder check line of sight and allow targets to be lost. Every shuriken
 * spawned afterwards homes this way.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class Shurikens
    {
        public Shurikens()
        {
            GameObject shurikenProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ShurikenProjectile);
            ProjectileDirectionalTargetFinder finder = shurikenProjectile.GetComponent<ProjectileDirectionalTargetFinder>();
            finder.lookCone = 20f;
            ProjectileSteerTowardTarget steer = shurikenProjectile.GetComponent<ProjectileSteerTowardTarget>();
            steer.rotationSpeed = 15f;
            finder.allowTargetLoss = true;
            finder.testLoS = true;
        }
    }
}
