/*
 * Points both Bandit primary skills at refined description tokens and retunes their firing states
 * with string field writes. The shotgun gets a 0.1 bullet radius, 0.7 proc coefficient and 0.9
 * damage coefficient. The rifle gets a 0.4 bullet radius, 0.4 spread bloom, 0.2 pitch and yaw
 * spread scales, and a damage coefficient of 3.
 */
using UnityEngine;
using RainstormRefinery.Utils;
using RoR2.Skills;
using EntityStates;
using RoR2;

namespace RainstormRefinery.Survivors.Bandit
{
    public class BanditPrimaries
    {
        public BanditPrimaries()
        {
            GetAssetPaths.Load<ReloadSkillDef>(AssetLibrary.ReloadSkillDef.FireShotgun2).skillDescriptionToken += "_REFINERY";
            GetAssetPaths.Load<ReloadSkillDef>(AssetLibrary.ReloadSkillDef.Bandit2Blast).skillDescriptionToken += "_REFINERY";
            
            // The asset paths, field names and values are all plain strings, so the compiler
            // checks none of them.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.FireShotgun2.asset", "bulletRadius", "0.1");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.FireShotgun2.asset", "procCoefficient", "0.7");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.FireShotgun2.asset", "damageCoefficient", "0.9");

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireRifle.asset", "bulletRadius", "0.4");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireRifle.asset", "spreadBloomValue", "0.4");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireRifle.asset", "spreadPitchScale", "0.2");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireRifle.asset", "spreadYawScale", "0.2");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.Bandit2FireRifle.asset", "damageCoefficient", "3");
        }
    }
}
