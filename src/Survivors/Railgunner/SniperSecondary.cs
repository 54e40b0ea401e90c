using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Railgunner
{
    public class SniperSecondary
    {
        public SniperSecondary()
        {
            RailgunSkillDef h = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyScopeHeavy);
            h.isCombatSkill = false;
            h.skillDescriptionToken += "_REFINERY";
            // Replaces the whole keyword list, so any keywords the skill listed before are
            // dropped.
            h.keywordTokens = new string[] { "KEYWORD_ACTIVERELOAD_REFINERY" };

            RailgunSkillDef f = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeHeavy);
            f.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef m = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyScopeLight);
            // Only the light scope's combat flag changes; its description token stays as it was.
            m.isCombatSkill = false;

            SkillDef r = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.RailgunnerBodyActiveReload);
            r.isCombatSkill = false;
            r.skillDescriptionToken += "_REFINERY";

            // Both values go into shared state assets, so every use of these states is affected. 8
            // is 800% of base damage.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeHeavy.asset", "damageCoefficient", "8");
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Reload.Boosted.asset", "bonusDamageCoefficient", "4");
        }
    }
}
