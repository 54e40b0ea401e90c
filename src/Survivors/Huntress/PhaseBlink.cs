/*
 * Shortens the Huntress mini-blink skill's base recharge interval to 2.5 seconds.
 */
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Huntress
{
    public class PhaseBlink
    {
        public PhaseBlink() 
        {
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(SkillDef.HuntressBodyMiniBlink).baseRechargeInterval = 2.5f;
        }
    }
}
