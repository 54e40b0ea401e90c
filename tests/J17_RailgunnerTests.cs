/*
 * Checks Railgunner skill def values after the default start. The heavy scope stops being a combat
 * skill and gets one keyword. The two charged snipes keep sprinting and start their cooldown when
 * the skill ends.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J17 Railgunner: RailgunnerRefined() (no keys).
    [Collection("default start")]
    public class J17_RailgunnerTests
    {
        static RailgunSkillDef Skill(string key) => GetAssetPaths.Load<RailgunSkillDef>(key);

        [Fact]
        public void RailgunnerRefined_HeavyScopeNotCombat_ChargesKeepSprintAndCooldownOnEnd()
        {
            RailgunSkillDef scope = Skill(AssetLibrary.RailgunSkillDef.RailgunnerBodyScopeHeavy);
            RailgunSkillDef super = Skill(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeSuper);
            RailgunSkillDef cryo = Skill(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeCryo);
            // Joining keywordTokens with "|" means the expected string allows exactly one token on
            // the heavy scope.
            Assert.Equal("False,KEYWORD_ACTIVERELOAD_REFINERY,False,True,False,True",
                string.Join(",", scope.isCombatSkill, string.Join("|", scope.keywordTokens),
                    super.cancelSprintingOnActivation, super.beginSkillCooldownOnSkillEnd, cryo.cancelSprintingOnActivation, cryo.beginSkillCooldownOnSkillEnd));
        }
    }
}
