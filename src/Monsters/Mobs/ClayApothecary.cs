/*
 * Retunes the clay grenadier with a higher spawn cost, a barrel throw that holds and restocks two
 * charges, and a five-second face slam cooldown. It also restricts when the AI uses its long-range
 * mortar driver.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class ClayApothecary
    {
        public ClayApothecary()
        {
            CharacterSpawnCard clayGrenadier = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscClayGrenadier);
			clayGrenadier.directorCreditCost = 135;
            SkillDef throwBarrel = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowBarrel);
            throwBarrel.baseMaxStock = 2;
            throwBarrel.rechargeStock = 2;
            // Loaded as a GroundedSkillDef but stored as a SkillDef, since only the base recharge
            // interval is set.
            SkillDef faceSlam = GetAssetPaths.Load<GroundedSkillDef>(AssetLibrary.GroundedSkillDef.FaceSlam);
            faceSlam.baseRechargeInterval = 5f;

            AISkillDriver[] clayGrenadierSkillDrivers = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ClayGrenadierMaster).GetComponents<AISkillDriver>();
            foreach (AISkillDriver ai in clayGrenadierSkillDrivers)
            {
                if (ai.customName == "LongDistanceMortar")
                {
                    // The mortar driver is now picked only while the grenadier's health fraction
                    // is at most 0.9. At 0.95 of full health, for example, it is skipped.
                    ai.maxUserHealthFraction = 0.9f;
                }
            }
        }
    }
}
