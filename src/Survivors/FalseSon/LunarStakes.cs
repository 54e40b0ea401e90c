/*
 * Retunes the lunar stake skill: new description and keyword tokens (the keywords also go on the
 * spikes skill), a 9-second recharge and a 0.75 base duration, plus On hooks on the stake state's
 * enter and exit.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2;
using EntityStates.FalseSon;
using RoR2.Orbs;
using R2API;
using EntityStates;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class LunarStakes
	{
		public LunarStakes()
        {
			SkillDef LunarStake = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FalseSonLunarStake);
			LunarStake.skillDescriptionToken += "_REFINERY";
			// The keyword list is replaced outright, so any tokens already set on the asset are
			// dropped.
			LunarStake.keywordTokens = new string[] { "KEYWORD_LUNARRUIN_REFINERY", "KEYWORD_GROWTH" };
			GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.FalseSonBodyLunarSpikes).keywordTokens = new string[] { "KEYWORD_AGILE", "KEYWORD_LUNARRUIN_REFINERY", "KEYWORD_GROWTH" };
			LunarStake.baseRechargeInterval = 9;
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LunarStake.asset", "baseDuration", "0.75");
			On.EntityStates.FalseSon.LunarStake.OnEnter += LunarStake_OnEnter;
			On.EntityStates.FalseSon.LunarStake.OnExit += LunarStake_OnExit;
		}

		private void LunarStake_OnEnter(On.EntityStates.FalseSon.LunarStake.orig_OnEnter orig, EntityStates.FalseSon.LunarStake self)
		{
			orig(self);
			// After the original enter, only the authority fires a spike immediately; the muzzle
			// flash and recoil run on every instance that enters the state.
			if (self.isAuthority)
			{
				self.FireLunarSpike();
			}
			EffectManager.SimpleMuzzleFlash(self.muzzleflashEffectPrefab, self.gameObject, self.muzzleString, false);
			self.AddRecoil(-1f * self.recoilYMin, -1f * self.recoilYMax, -1f * self.recoilXMin, self.recoilXMax);
		}

		private void LunarStake_OnExit(On.EntityStates.FalseSon.LunarStake.orig_OnExit orig, EntityStates.FalseSon.LunarStake self)
        {

        }
	}
}
