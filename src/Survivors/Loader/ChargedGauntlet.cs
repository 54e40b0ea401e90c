/*
 * Edits the ChargeFist skill: appends _REFINERY to its description token, stops activation from
 * cancelling sprint, and sets velocityDamageCoefficient on the BaseSwingChargedFist state asset to
 * 0.25, passed as a string.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Loader
{
    public class ChargedGauntlet
    {
        public ChargedGauntlet()
        {
            var baseSkill = GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.ChargeFist);
            baseSkill.skillDescriptionToken += "_REFINERY";
            baseSkill.cancelSprintingOnActivation = false;
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Loader/EntityStates.Loader.BaseSwingChargedFist.asset", "velocityDamageCoefficient", "0.25");
        }
    }
}
