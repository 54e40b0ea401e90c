/*
 * Makes Commando's grenade stick to what it hits. When enabled, it retags the skill's name and
 * description tokens and shortens the throw state's duration. It then adds a stick-on-impact
 * component to the grenade projectile prefab.
 */
using EntityStates;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using static RoR2.DotController;

namespace RainstormRefinery.Survivors.Commando {
    public class MagneticGrenade {
        /// <summary>
        /// The flag is read once, at the start of the constructor. Setting it to false later does
        /// not undo changes that have already been made.
        /// </summary>
        public static bool enabled = true;
        public MagneticGrenade() {
            if(!enabled) return;
            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowGrenade);
            skillDef.skillNameToken += "_REFINERY";
            skillDef.skillDescriptionToken += "_REFINERY";

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.ThrowGrenade.asset", "baseDuration", "0.4");

            GameObject grenadeProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CommandoGrenadeProjectile);
            ProjectileStickOnImpact stickController = grenadeProjectile.AddComponent<ProjectileStickOnImpact>();
            // With ignoreWorld set, world geometry is excluded, so the grenade only sticks to
            // other things it hits.
            stickController.ignoreWorld = true;
            stickController.enabled = true;
        }
    }
}
