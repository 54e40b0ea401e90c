/*
 * Retunes Commando's Phase Round. FireFMJ gets a new description token, a 2.5 damage coefficient
 * and 4000 force. The ramping projectile prefab is scaled up, given a faster forward speed, and
 * set to a damage coefficient of 2.
 */
using R2API;
using RoR2;
using RoR2.Orbs;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Commando {
    public class PhaseRound {
        public PhaseRound() {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CommandoBodyFireFMJ).skillDescriptionToken += "_REFINERY";

            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireFMJ.asset", "damageCoefficient", "2.5");
            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireFMJ.asset", "force", "4000");

            GameObject fmjRamping = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FMJRamping);
            // The existing scale is multiplied rather than replaced, which keeps the prefab's
            // proportions. A scale of (1,1,1) becomes (1.75,1.75,1.75).
            fmjRamping.transform.localScale *= 1.75f;
            fmjRamping.GetComponent<ProjectileSimple>().desiredForwardSpeed = 160;
            fmjRamping.GetComponent<ProjectileOverlapAttack>().damageCoefficient = 2f;
        }
    }
}
