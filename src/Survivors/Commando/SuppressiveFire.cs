/*
 * Retunes Commando's Suppressive Fire. It sets a new description token and a 6-second base
 * cooldown. It also rewrites FireBarrage's damage, total duration, time between shots and bullet
 * count.
 */
using RoR2;
using RoR2.Skills;
using RainstormRefinery.Utils;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Commando {
    public class SuppressiveFire {
        public SuppressiveFire() {
            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CommandoBodyBarrage);
            skillDef.skillDescriptionToken += "_REFINERY";
            skillDef.baseRechargeInterval = 6;

            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireBarrage.asset", "damageCoefficient", "1.2");
            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireBarrage.asset", "totalDuration", "0.7");
            // Eight shots spaced 0.07 seconds apart fit inside the 0.7-second total duration set
            // above.
            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireBarrage.asset", "baseDurationBetweenShots", "0.07");
            SetAddressableEntityStateField("RoR2/Base/Commando/EntityStates.Commando.CommandoWeapon.FireBarrage.asset", "baseBulletCount", "8");
        }
    }
}
