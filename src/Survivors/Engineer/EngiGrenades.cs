/*
 * Retunes Engineer's grenades. It sets a new description token and a 1.4 damage coefficient on
 * FireGrenades, and makes the grenade projectile explode 1 second after impact.
 */
using EntityStates;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Engineer {
    public class EngiGrenades {
        public EngiGrenades() {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyFireGrenade).skillDescriptionToken += "_REFINERY";

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.Engi.EngiWeapon.FireGrenades.asset", "damageCoefficient", "1.4");

            GameObject grenadeProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiGrenadeProjectile);
            grenadeProjectile.GetComponent<ProjectileImpactExplosion>().lifetimeAfterImpact = 1;
        }
    }
}
