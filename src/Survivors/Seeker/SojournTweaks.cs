/*
 * Retunes the Sojourn skill and its vehicle prefab at load. It switches the skill to a _REFINERY
 * description token, gives it a 10 s non-combat cooldown, sets both flight damage values to 0.04,
 * and sets equal minimum and maximum values for blast size and per-chakra growth.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    public class SojournTweaks
    {
        public SojournTweaks()
        {
            // text tweaks
            SkillDef soujournSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodySojourn);
            soujournSkillDef.skillDescriptionToken += "_REFINERY";

            // blast cooldown
            soujournSkillDef.isCombatSkill = false;
            soujournSkillDef.baseRechargeInterval = 10f;

            // pedal contributions
            SojournVehicle sojournVehicle = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SojournVehicle).GetComponent<SojournVehicle>();
            sojournVehicle.incrementalFlightDamage = 0.04f; // pedal base
            sojournVehicle.delayedIncreasedFlightDamage = 0.04f;

            // With the minimum and maximum equal, these fields leave no range between their two
            // ends.
            sojournVehicle.minBlastSize = 10f;
            sojournVehicle.baseMaxBlastSize = 10f;

            sojournVehicle.perChakraAddMin = 1.15f;
            sojournVehicle.perChakraAddMax = 1.15f;
        }
    }
}
