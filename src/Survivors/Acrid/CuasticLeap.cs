/*
 * Reworks Acrid's leap. Its skill is no longer a combat skill and uses a suffixed description
 * token, its acid pool gets new tick and proc values, and the leap's blast damage coefficient
 * becomes 4.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Acrid
{
    public class CuasticLeap
    {
        public CuasticLeap()
        {
            // disable alt's incredible damage making this skill broken
            SkillDef crocoLeap = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrocoLeap);
            crocoLeap.isCombatSkill = false;
            crocoLeap.skillDescriptionToken += "_REFINERY";

            // redo leap config
            ProjectileDotZone crocoAcidZone = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CrocoLeapAcid).GetComponent<ProjectileDotZone>();
            crocoAcidZone.overlapProcCoefficient = 0.5f;
            // The acid zone fires twelve times a second and clears its hit list four times a
            // second, so each target can be damaged again after each reset.
            crocoAcidZone.fireFrequency = 12;
            crocoAcidZone.resetFrequency = 4f;
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Croco/EntityStates.Croco.Leap.asset", "blastDamageCoefficient", "4");
		}
    }
}
