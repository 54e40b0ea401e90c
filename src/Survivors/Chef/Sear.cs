/*
 * Reworks CHEF's Sear skill. It appends a suffix to the normal and boosted description tokens,
 * replaces the normal skill's keyword list, and writes 4.5 into the boosted projectile damage
 * coefficient of the Sear entity-state configuration, passing the value as a string.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.Chef
{
    public class Sear
    {
        public Sear()
        {
            SkillDef sear = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefSear);

            sear.skillDescriptionToken += "_REFINERY";
            sear.keywordTokens = new string[]
            {
                "KEYWORD_AGILE",
                "KEYWORD_IGNITE",
                "CHEF_SECONDARY_BOOST_DESCRIPTION_REFINERY",
            };

            SkillDef boostedSear = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefSearBoosted);

            boostedSear.skillDescriptionToken += "_REFINERY";

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.Sear.asset", "boostedProjectileDmgCoefficient", "4.5");
        }
    }
}
