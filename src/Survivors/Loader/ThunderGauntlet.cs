/*
 * Changes the Loader's charged zap fist. It swaps the description token, lets the skill activate
 * without cancelling a sprint, and sets the zap cone beam's damage coefficient to 7.
 */
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Loader
{
    public class ThunderGauntlet
    {
        public ThunderGauntlet() 
        {
            var skilldef = GetAssetPaths.Load<RoR2.Skills.SteppedSkillDef>(SteppedSkillDef.ChargeZapFist);
            skilldef.skillDescriptionToken += "_REFINERY";
            skilldef.cancelSprintingOnActivation = false;

            var zap = GetAssetPaths.Load<UnityEngine.GameObject>(GameObject.LoaderZapCone);
            var beamController = zap.GetComponent<RoR2.Projectile.ProjectileProximityBeamController>();

            beamController.damageCoefficient = 7f;
        }
    }
}
