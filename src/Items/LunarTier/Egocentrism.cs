/*
 * Takes over the per-tick logic of the lunar sun behaviour. One timer fires a projectile at the
 * holder's position when the deployable cap isn't reached and a stack-shortened interval has
 * passed. A second timer converts an item on a fixed period, except in the bazaar. The constructor
 * also tags the item as an on-kill effect and retunes the projectile's look range and forward
 * speed.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.LunarTier {
    public class Egocentrism {
        public static float egocentrismTransformTimer = 90f;
        public static float egocentrismDamage = 3;
        public Egocentrism() {
            SneedUtils.AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarSun), ItemTag.OnKillEffect);

            On.RoR2.LunarSunBehavior.FixedUpdate += LunarSunBehavior_FixedUpdate;

            var sun = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarSunProjectile);
            sun.GetComponent<ProjectileSphereTargetFinder>().lookRange = 20;
            sun.GetComponent<ProjectileSimple>().desiredForwardSpeed = 300;
        }

        private void LunarSunBehavior_FixedUpdate(On.RoR2.LunarSunBehavior.orig_FixedUpdate orig, LunarSunBehavior self) {

            // orig is never called, so this method does all of the behaviour's per-tick work
            // itself.
            self.projectileTimer += Time.fixedDeltaTime;
            if (!self.body.master.IsDeployableLimited(DeployableSlot.LunarSunBomb)
                && self.projectileTimer > (3f / self.stack)) {
                self.projectileTimer = 0;
                FireProjectileInfo fireProjectileInfo = new FireProjectileInfo() {
                    projectilePrefab = self.projectilePrefab,
                    crit = self.body.RollCrit(),
                    damage = self.body.damage * egocentrismDamage,
                    damageColorIndex = DamageColorIndex.Bleed,
                    force = 0,
                    owner = self.gameObject,
                    position = self.body.transform.position,
                    rotation = Quaternion.identity,
                };
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }
            if (!RainstormRefinery.inBazaar) {
                self.transformTimer += Time.fixedDeltaTime;
                // The timer resets to zero on each conversion, so one item is transformed every 90
                // seconds.
                if (self.transformTimer > egocentrismTransformTimer) {
                    self.transformTimer = 0f;
                    self.TransformItem();
                }
            }
        }
    }
}
