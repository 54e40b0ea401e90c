/*
 * Retunes three oil puddle prefabs (the plain, boosted and boosted-frozen impacts) with identical
 * values. Each puddle's damage zone gets a 0.33 overlap proc coefficient. Each oil controller gets
 * a fire tick frequency of 8 in both states, a fire coefficient of 1 unboosted and 2 boosted.
 */
using EntityStates.Chef;
using RainstormRefinery.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;


namespace RainstormRefinery.Survivors.Chef
{
    public class OilPuddleRework
    {
        public OilPuddleRework()
        {
            // impact 
            GameObject OilImpactAsset = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefImpactOil);

            var orignalOilDotZone = OilImpactAsset.GetComponent<ProjectileDotZone>();

            // This coefficient applies to hits from the zone's repeated overlap damage, so each
            // tick triggers on-hit effects at a third of a full hit's chance.
            orignalOilDotZone.overlapProcCoefficient = 0.33f;

            var orignalOilController = OilImpactAsset.GetComponent<OilController>();

            orignalOilController.fireTickFrequency = 8f;
            // With the boosted frequency equal to the plain one, boosting changes only how much
            // fire damage is dealt, not how often it ticks.
            orignalOilController.boostedFireTickFrequency = 8f;
            orignalOilController.fireDamageCo = 1f;
            orignalOilController.boostedFireDamageCo = 2f;

            //Boosted Impact
            GameObject BoostedOilImpactAsset = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefImpactOilBoosted);

            var boostedOilDotZone = BoostedOilImpactAsset.GetComponent<ProjectileDotZone>();

            boostedOilDotZone.overlapProcCoefficient = 0.33f;

            var boostedOilController = BoostedOilImpactAsset.GetComponent<OilController>();

            boostedOilController.fireTickFrequency = 8f;
            boostedOilController.boostedFireTickFrequency = 8f;
            boostedOilController.fireDamageCo = 1f;
            boostedOilController.boostedFireDamageCo = 2f;

            //Boosted Frozen Impact

            GameObject BoostedFrozenOilImpactAsset = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ChefImpactOilBoostedFrozen);

            var BoostedFrozenOilDotZone = BoostedFrozenOilImpactAsset.GetComponent<ProjectileDotZone>();

            BoostedFrozenOilDotZone.overlapProcCoefficient = 0.33f;

            var BoostedFrozenOilController = BoostedFrozenOilImpactAsset.GetComponent<OilController>();

            BoostedFrozenOilController.fireTickFrequency = 8f;
            BoostedFrozenOilController.boostedFireTickFrequency = 8f;
            BoostedFrozenOilController.fireDamageCo = 1f;
            BoostedFrozenOilController.boostedFireDamageCo = 2f;
        }
    }
}
