/*
 * Buffs the Stone Golem. Its body gets higher health and damage, and its laser and clap attacks
 * get damage coefficients of 3.2 and 4.
 */
using EntityStates;
using HG;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using static R2API.RecalculateStatsAPI;

namespace RainstormRefinery.Monsters.Mobs
{
    class StoneGolem
    {
        public StoneGolem()
        {
            CharacterBody golem = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GolemBody).GetComponent<CharacterBody>();
            golem.baseMaxHealth = 600;
            golem.levelMaxHealth = 180;

            // At level 1, the clap deals 15 × 4 = 60 and the laser deals 15 × 3.2 = 48.
            golem.baseDamage = 15;
            golem.levelDamage = 3;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Golem/EntityStates.GolemMonster.FireLaser.asset", "damageCoefficient", "3.2");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Golem/EntityStates.GolemMonster.ClapState.asset", "damageCoefficient", "4");
        }
    }
}
