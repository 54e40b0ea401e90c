/*
 * Adjusts the Child monster: its body damage, a spawn cost of 25 director credits, and its
 * tracking spark ball. The spark ball's explosion gets sigmoid falloff, while the firing state's
 * bomb damage coefficient is raised to 4.5.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class Child
    {
        public Child()
        {
            CharacterBody childBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChildBody).GetComponent<CharacterBody>();
            childBody.baseDamage = 12f;
            childBody.levelDamage = 2.4f;

			CharacterSpawnCard child = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscChild);
			child.directorCreditCost = 25;

			ProjectileImpactExplosion sparkBallExplosion = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChildTrackingSparkBall).GetComponent<ProjectileImpactExplosion>();
			// With sigmoid falloff, targets away from the blast centre take reduced damage rather
			// than the full amount.
			sparkBallExplosion.falloffModel = BlastAttack.FalloffModel.Sigmoid;
			SneedUtils.SetAddressableEntityStateField(
				"RoR2/DLC2/Child/EntityStates.ChildMonster.FireTrackingSparkBall.asset",
				"bombDamageCoefficient",
				"4.5"
			);
		}
    }
}
