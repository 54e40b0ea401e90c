/*
 * Retunes the club primary: its description token gains a "_REFINERY" suffix, so a different
 * string is looked up, and ClubSwing's damage coefficient becomes 3.8.
 */
using EntityStates.FalseSon;
using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class ClubAttacks
	{
		public ClubAttacks()
		{
			GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.FalseSonBodyClub).skillDescriptionToken += "_REFINERY";
			
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.ClubSwing.asset", "damageCoefficient", "3.8");
		}
	}
}
