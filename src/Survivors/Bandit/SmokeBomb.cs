/*
 * Retunes the Bandit smoke bomb with a refined description token, an 8 s base cooldown, and a 1.5
 * blast damage coefficient written into the StealthMode state.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.Bandit
{
    public class SmokeBomb
    {
        public SmokeBomb()
        {
            SkillDef smokeSkilldef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowSmokebomb);
            smokeSkilldef.skillDescriptionToken += "_REFINERY";
            smokeSkilldef.baseRechargeInterval = 8;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.StealthMode.asset", 
                "blastAttackDamageCoefficient", "1.5");
        }
    }
}
