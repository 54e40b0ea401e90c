/*
 * Retags the description token of Engineer's spider mine skill and sets the FireSpiderMine entity
 * state's damage coefficient to 7.
 */
using RoR2.Skills;
using RoR2.Projectile;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Engineer {
    public class SpiderMine {
        public SpiderMine() {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyPlaceSpiderMine).skillDescriptionToken += "_REFINERY";
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Engi/EntityStates.Engi.EngiWeapon.FireSpiderMine.asset", "damageCoefficient", "7");
        }
    }
}
