/*
 * Retunes the charged laser. It swaps the skill's description token and overwrites several
 * serialized fields on the LaserFather and LaserFatherCharged state assets. It also IL-patches
 * LaserFather's next-state choice so that a hard-coded 0.175 reads as 0.25. The field edits are
 * applied once, when the constructor runs; the IL hook rewrites the method as soon as it is
 * registered.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class DefaultLaser
	{
		public DefaultLaser()
		{
			GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.FalseSonBodyLaser).skillDescriptionToken += "_REFINERY";
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "timeToRefillSecondary", "0.1");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "spikeRefillAmountPerSecond", "0.4");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "procCoefficientPerTick", "0.6");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "baseFireFrequency", "10");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "damageCoefficient", "1.8");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFatherCharged.asset", "maximumDuration", "3");
			TordetroUtils.SetAddressableEntityStateField("RoR2/DLC2/FalseSon/EntityStates.FalseSon.LaserFather.asset", "baseChargeDuration", "1.5");
			IL.EntityStates.FalseSon.LaserFather.GetNextStateAuthority += IncreaseMinimumChargeDamage;
		}

		/// <summary>
		/// Finds the first two float constants equal to 0.175, in order. After each one it pops the
		/// constant and pushes 0.25, so the rest of the method sees 0.25. If the first match fails,
		/// nothing changes; if only the second fails, the first stays replaced.
		/// </summary>
		private void IncreaseMinimumChargeDamage(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			if (!c.TryGotoNext(
				MoveType.After,
				x => x.MatchLdcR4(0.175f)
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.DefaultLaser: IncreaseMinimumChargeDamage hook failed - Match 1");
				return;
			}
			c.Emit(OpCodes.Pop);
			c.Emit(OpCodes.Ldc_R4, 0.25f);
			if (!c.TryGotoNext(
				MoveType.After,
				x => x.MatchLdcR4(0.175f)
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.DefaultLaser: IncreaseMinimumChargeDamage hook failed - Match 2");
				return;
			}
			c.Emit(OpCodes.Pop);
			c.Emit(OpCodes.Ldc_R4, 0.25f);
		}
	}
}
