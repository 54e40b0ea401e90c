/*
 * Retunes Meridian's Will: it gets a new description token, no keywords, is no longer a combat
 * skill, gains zero bonus duration from growth, has a 15 blast radius, and StepBrothers gets a
 * proc coefficient of 1.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class MeridiansWill
	{
		public MeridiansWill()
		{
			SkillDef MeridiansWill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FalseSonMeridiansWill);
			MeridiansWill.skillDescriptionToken += "_REFINERY";
			MeridiansWill.isCombatSkill = false;
			MeridiansWill.keywordTokens = new string[0];
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.FireMeridiansWill.asset", "bonusDurationFromGrowth", "0");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.FireMeridiansWill.asset", "blastRadius", "15");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.StepBrothers.asset", "procCoefficient", "1");
		}
	}
}
