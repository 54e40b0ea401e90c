/*
 * Points the Captain shotgun at its refined description and sets its damage coefficient to 1. It
 * then hooks ModifyBullet so that pellets fired while spread bloom is at or below the tight-sound
 * threshold have no damage falloff.
 */
using EntityStates;
using EntityStates.Captain.Weapon;
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
using RoR2.Skills;
using R2API;

namespace RainstormRefinery.Survivors.Captain
{
    public class VulcanShotgun
    {
        public VulcanShotgun()
        {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CaptainShotgun).skillDescriptionToken += "_REFINERY";

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Captain/EntityStates.Captain.Weapon.FireCaptainShotgun.asset", "damageCoefficient", "1");

            On.EntityStates.Captain.Weapon.FireCaptainShotgun.ModifyBullet += (orig, self, bulletAttack) =>
            {
                // orig runs first so that its falloff choice is overridden only in the tight case;
                // wider spreads keep whatever orig set.
                orig(self, bulletAttack);

                if (self.characterBody.spreadBloomAngle <= FireCaptainShotgun.tightSoundSwitchThreshold)
                {
                    bulletAttack.falloffModel = RoR2.BulletAttack.FalloffModel.None;
                }
            };
        }
    }
}
