/*
 * Retunes Chef's cleaver throw. It points both skill definitions at new description tokens,
 * rewrites fields on the Dice entity state and lengthens the cleaver's minimum travel time. It
 * also sets every overlap attack on the enhanced cleaver to a full proc coefficient. A hook on the
 * pull-direction calculation halves the pull once the cleaver comes close to its owner.
 */
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Chef {
    public class CleaverThrow {
        public CleaverThrow() {
            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefDice);
            // Appending the suffix makes the skill use a separate description token rather than
            // changing the text of the existing one.
            skillDef.skillDescriptionToken += "_REFINERY";
            // This assignment replaces any keyword tokens the skill already had; it does not add
            // to them.
            skillDef.keywordTokens = new string[] { "CHEF_PRIMARY_BOOST_DESCRIPTION_REFINERY" };

            SkillDef boostedSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefDiceBoosted);
            boostedSkillDef.skillDescriptionToken += "_REFINERY";

            SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.Dice.asset", "baseDuration", "0.4");
            SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.Dice.asset", "damageCoefficient", "1.5");
            SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.Dice.asset", "boostedDamageCoefficient", "3");

            GameObject projectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefCleaver);
            CleaverProjectile cleaver = projectile.GetComponent<CleaverProjectile>();
            cleaver.minTravelTime = 0.75f;

            ProjectileOverlapAttack[] enhancedCleaverAttacks = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefDiceEnhanced).GetComponents<ProjectileOverlapAttack>();
            // Every ProjectileOverlapAttack on the enhanced prefab is changed, so each of its
            // hitboxes procs at coefficient 1.
            foreach(ProjectileOverlapAttack attack in enhancedCleaverAttacks) {
                attack.overlapProcCoefficient = 1f;
            }

            On.RoR2.Projectile.CleaverProjectile.CalculatePullDirection += CleaverProjectile_CalculatePullDirection;

        }

        private Vector3 CleaverProjectile_CalculatePullDirection(On.RoR2.Projectile.CleaverProjectile.orig_CalculatePullDirection orig, CleaverProjectile self) {
            // The original direction is computed first, and this hook only scales it.
            var res = orig(self);
            if(self.projectileController != null && self.projectileController.owner != null) {
                Vector3 directionToOwner = self.projectileController.owner.transform.position - self.transform.position;
                float distanceToOwner = directionToOwner.magnitude;
                // The closeness threshold scales with the cleaver's travel speed. At a travel
                // speed of 80, the cleaver counts as close within 4 units.
                float minDistance = self.travelSpeed * 0.05f;
                // Inside that range the vector is halved, so a pull of length 10 becomes 5.
                // Outside that range, or when the controller or owner is null, the original result
                // is returned unchanged.
                if(distanceToOwner < minDistance) {
                    res *= 0.5f;
                }
            }
            return res;
        }
    }
}
