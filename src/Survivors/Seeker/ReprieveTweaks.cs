using EntityStates;
using R2API;
using RainstormRefinery.Survivors.Seeker;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    public class ReprieveTweaks
    {
        public ReprieveTweaks()
        {
            var reprieveSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyReprieve);

            reprieveSkillDef.skillDescriptionToken += "_REFINERY";
            reprieveSkillDef.keywordTokens = new string[] { "SEEKER_UTILITY_ALT1_TRANQUILITY_DESCRIPTION"};
            reprieveSkillDef.isCombatSkill = false; //reprieve disappears in the skill tooltip, wtf? this is where palm blast/meditate is
            reprieveSkillDef.baseRechargeInterval = 10f;

            ReprieveVehicle reprieveVehicle = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ReprieveVehicle).GetComponent<ReprieveVehicle>();
            reprieveVehicle.startingSpeedBoost = 1f; //start at seeker baseMoveSpeed + this
            reprieveVehicle.endSpeedTarget = 0f; //don't slow to p much until full barrier
            reprieveVehicle.cycloneSpawnVerticalOffset = 3f; //turrets no longer spawn funny but hidden

            SeekerCycloneController cyclone = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SeekerCyclonePrefab).GetComponent<SeekerCycloneController>();
            cyclone.healingBonusPerSecondOfFlight = 0.005f; //10 solus teddies/sec -> 5 solus teddies/sec
            cyclone.durationBonusPerStack = 0f;
            cyclone.baseLifetime = 3f;

            // Hooks barrier decay for every health component. The check below limits the change to
            // riders of the reprieve vehicle.
            On.RoR2.HealthComponent.GetBarrierDecayRate += IncreaseReprieveBarrierDecay;
        }

        //increase barrier decay bonus through reprieve by up to 100%.
        //this is due to the massive amount of barrier gained through sojourn, which makes it last too long.
        private float IncreaseReprieveBarrierDecay(On.RoR2.HealthComponent.orig_GetBarrierDecayRate orig, RoR2.HealthComponent self)
        {
            // orig always runs, but its result is used only outside the vehicle.
            float result = orig(self);

            // A name match is used, so spawned instances with a "(Clone)" suffix still count.
            if (self.body.currentVehicle != null && self.body.currentVehicle.name.Contains("ReprieveVehicle"))
            {
                // Decay rises with fill. With 300 full barrier, it is 300 / 30 × 1.5 = 15/s when
                // empty and 30/s when full.
                float reprieveBarrierDecayScaling = Mathf.Lerp(1.5f, 3f, self.barrier / self.fullBarrier);
                return self.fullBarrier / 30f * reprieveBarrierDecayScaling;
            }

            return result;
        }
    }
}
