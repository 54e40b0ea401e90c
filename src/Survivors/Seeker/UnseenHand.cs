/*
 * Retunes the Unseen Hand skill at load. It switches the skill's description and keyword tokens to
 * _REFINERY variants and changes chakraIncrease and fractionOfDamage on the healing component of
 * the moving projectile prefab.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    public class UnseenHand
    {
        public UnseenHand()
        {
            // text tweaks
            SkillDef unseenHandSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyUnseenHand);
            unseenHandSkillDef.skillDescriptionToken += "_REFINERY";
            unseenHandSkillDef.keywordTokens = new string[] { "SEEKER_SECONDARY_TRANQUILITY_DESCRIPTION_REFINERY" };

            // projectile barrier gains
            GameObject unseenHandMovingProjectilePrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.UnseenHandMovingProjectile);
            // Both values are written to the prefab's shared component, so every projectile
            // spawned from it uses them.
            unseenHandMovingProjectilePrefab.GetComponent<UnseenHandHealingProjectile>().chakraIncrease = 0.03f;
            unseenHandMovingProjectilePrefab.GetComponent<UnseenHandHealingProjectile>().fractionOfDamage = 0.04f;
        }
    }
}
