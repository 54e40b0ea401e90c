/*
 * Reworks CHEF's Yes Chef skill. It suffixes the description token, marks the skill non-combat,
 * makes the Boosted buff non-stacking, sets both radius fields of the Yes Chef entity-state
 * configuration to 15 and both damage coefficients to 2.5, passing each value as a string.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.Chef
{
    public class YesChef
    {
        public YesChef()
        {
            SkillDef yeschef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.YesChef);

            yeschef.skillDescriptionToken += "_REFINERY";
            yeschef.isCombatSkill = false;

            // With stacking off, a body holds one Boosted stack at most, so one boosted use
            // consumes it.
            GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdBoosted).canStack = false;

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.YesChef.asset", "explosionRadius", "15");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.YesChef.asset", "blastRadius", "15");

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.YesChef.asset", "explosionDamageCoefficient", "2.5");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.YesChef.asset", "blastDamageCoefficient", "2.5");
        }
    }
}
