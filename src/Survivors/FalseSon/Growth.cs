/*
 * Sets the body prefab controller's growth start cost to 40 and its per-level increase to 8, swaps
 * the passive's description token, and hooks the controller constructor to set regen.
 */
using EntityStates.FalseSon;
using RoR2.Skills;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class Growth
    {
		public Growth()
        {
			FalseSonController fsc = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FalseSonBody).GetComponent<FalseSonController>();

            fsc.growthStartCost = 40;
            fsc.defaultGrowthLevelCostIncrease = 8;

			On.RoR2.FalseSonController.ctor += FalseSonController_ReducedRegen;
			GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FalseSonBodyTheTamperedHeart).skillDescriptionToken += "_REFINERY";
		}

		private void FalseSonController_ReducedRegen(On.RoR2.FalseSonController.orig_ctor orig, FalseSonController self)
        {
			orig.Invoke(self);
			// The field is static, so each new controller rewrites the one shared value after the
			// original constructor has run.
			FalseSonController.tamperedHeartHealthRegen = 1.5f;
		}
	}
}
