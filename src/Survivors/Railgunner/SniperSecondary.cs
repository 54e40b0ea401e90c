/*
 * Retunes Railgunner's scope secondaries and active reload. Both scopes and the active reload
 * skill are marked as non-combat skills. The heavy scope, its fire skill and the reload get
 * suffixed description tokens, and the heavy scope's keyword list is replaced with a single
 * active-reload keyword. The heavy shot's damage coefficient becomes 8, and a boosted reload adds
 * a bonus coefficient of 4.
 */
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
            RailgunSkillDef heavyScopeSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyScopeHeavy);
            heavyScopeSkillDef.isCombatSkill = false;
            heavyScopeSkillDef.skillDescriptionToken += "_REFINERY";
            // A new array is assigned, so any keywords the skill had before are dropped, not kept.
            heavyScopeSkillDef.keywordTokens = new string[] { "KEYWORD_ACTIVERELOAD_REFINERY" };

            RailgunSkillDef fireHeavySkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeHeavy);
            fireHeavySkillDef.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef lightScopeSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyScopeLight);
            lightScopeSkillDef.isCombatSkill = false;

            SkillDef activeReloadSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.RailgunnerBodyActiveReload);
            activeReloadSkillDef.isCombatSkill = false;
            activeReloadSkillDef.skillDescriptionToken += "_REFINERY";

            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeHeavy.asset", "damageCoefficient", "8");
            // The reload bonus is set on the Boosted reload state asset, separate from the heavy
            // shot's base coefficient above.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Reload.Boosted.asset", "bonusDamageCoefficient", "4");
        }
    }
}
