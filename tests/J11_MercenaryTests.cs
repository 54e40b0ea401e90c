using System.Linq;
using RainstormRefinery.Utils;
using RoR2.Skills;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J11 Mercenary: Whirlwind and Rising Thunder keep sprinting (Agile) with reduced speed scaling; dashes are not combat skills.
    [Collection("default start")]
    public class J11_MercenaryTests
    {
        // "<keywords>/<cancels sprint>/<IL attached>" for one skill and its state's FixedUpdate.
        static string Agile(string key, System.Type ilType)
        {
            SkillDef skill = GetAssetPaths.Load<SkillDef>(key);
            return $"{string.Join("|", skill.keywordTokens)}/{skill.cancelSprintingOnActivation}/{Start.Handlers(ilType, "FixedUpdate").Any(d => d.Method.Name == "ReducedSpeedScaling")}";
        }

        [Fact]
        public void WhirlwindAndUppercut_Agile_DashesNotCombat()
        {
            Assert.Equal("KEYWORD_AGILE/False/True,KEYWORD_AGILE/False/True,False,False", string.Join(",",
                Agile(AssetLibrary.SkillDef.MercBodyWhirlwind, typeof(IL.EntityStates.Merc.WhirlwindBase)),
                Agile(AssetLibrary.SkillDef.MercBodyUppercut, typeof(IL.EntityStates.Merc.Uppercut)),
                GetAssetPaths.Load<MercDashSkillDef>(AssetLibrary.MercDashSkillDef.MercBodyAssaulter).isCombatSkill,
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MercBodyFocusedAssault).isCombatSkill));
        }
    }
}
