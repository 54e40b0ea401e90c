/*
 * Reworks the Ice Box skill and its two ice cube projectiles by editing loaded assets once, at
 * construction. It changes the description tokens of both skill defs, enlarges the boosted blast
 * and sets the boosted damage coefficient on the entity-state asset. It also attaches
 * FreezeNearbyOilComponent to both projectile prefabs. That component runs when a projectile
 * object is destroyed on the server and passes the projectile's damage type to every oil
 * controller found within the projectile's blast radius.
 */
using EntityStates.Chef;
using RainstormRefinery.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;


namespace RainstormRefinery.Survivors.Chef
{

    public class IceBox
    {
        public IceBox()
        {
            SkillDef iceBoxSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefIceBox);
            iceBoxSkillDef.skillDescriptionToken += "_REFINERY";
            iceBoxSkillDef.keywordTokens = new string[] { "KEYWORD_AGILE", "KEYWORD_FROST", "KEYWORD_FREEZING", "CHEF_SECONDARY_ALT_BOOST_DESCRIPTION_REFINERY" };


            SkillDef iceBoxBoostedSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefIceBoxBoosted);
            iceBoxBoostedSkillDef.skillDescriptionToken += "_REFINERY";

            // we like not waiting seconds before usage.
            iceBoxSkillDef.beginSkillCooldownOnSkillEnd = false;

            GameObject iceBoxProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefIceCubeBurstProjectile);
            iceBoxProjectile.AddComponent<FreezeNearbyOilComponent>();
            
            // The boosted projectile also gets the component. Setting its blast radius to 12 below
            // widens the component's oil search to 12 units as well.
            GameObject boostedIceBoxProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BoostedIceBoxIceCubeProjectile);
            boostedIceBoxProjectile.AddComponent<FreezeNearbyOilComponent>();
            (boostedIceBoxProjectile.GetComponent<ProjectileImpactExplosion>() as ProjectileExplosion).blastRadius = 12;
            // Shrinks the impact effect's scale by a fifth on each axis, so a scale of 1 becomes
            // 0.8.
            boostedIceBoxProjectile.GetComponent<ProjectileImpactExplosion>().impactEffect.transform.localScale *= 0.8f;

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.IceBox.asset", "boostedProjectileDmgCoefficient", "9");
        }
        
        public class FreezeNearbyOilComponent : MonoBehaviour
        {
            private void OnDestroy()
            {
                Trigger();
            }

            private void Trigger()
            {
                if (!NetworkServer.active) {
					return;
				}

				// Without an impact explosion there is no radius to search with, so the projectile
				// leaves oil unchanged.
				var projectileImpactExplosion = gameObject.GetComponent<ProjectileImpactExplosion>();

				if (projectileImpactExplosion == null)
				{
					return;
				}

				List<GameObject> candidates = new List<GameObject>();

				var sphereSearch = new SphereSearch();
                sphereSearch.origin = this.gameObject.transform.position;
                sphereSearch.mask = LayerIndex.entityPrecise.mask;
                // The upcast reaches blastRadius on the explosion base class, so the search covers
                // the same area as the blast.
                sphereSearch.radius = (projectileImpactExplosion as ProjectileExplosion).blastRadius;
				sphereSearch.RefreshCandidates();
				sphereSearch.GetCandidates(candidates);
				sphereSearch.ClearCandidates();
                for (int i = 0; i < candidates.Count; i++)
                {
                    // Colliders can sit on child objects, so the controller is looked up through
                    // the parents. A puddle with several colliders in range receives the call once
                    // per collider.
                    OilController oilController = candidates[i].GetComponentInParent<OilController>();
                    if (oilController)
                    {
                        oilController.AlterOilSpillFromDamageType(this.gameObject.GetComponent<ProjectileDamage>().damageType);
                    }
                }
            }
        }
    }
}
