/*
 * Gives the burst laser a 10-second recharge and a new description token. It also IL-patches
 * LaserFatherBurstPrep.OnEnter so that a stock count computed there never exceeds the secondary
 * skill's base stock.
 */
using System;
using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2;
using EntityStates.FalseSon;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class LaserBurst
    {
		public LaserBurst()
		{
			SteppedSkillDef LaserFatherBurst = GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.FalseSonBodyLaserBurst);
			LaserFatherBurst.skillDescriptionToken += "_REFINERY";
			LaserFatherBurst.baseRechargeInterval = 10;
			IL.EntityStates.FalseSon.LaserFatherBurstPrep.OnEnter += CapSecondaryRechargeBurst;
		}

		private void CapSecondaryRechargeBurst(ILContext il)
        {
			ILCursor c = new ILCursor(il);
			if (!c.TryGotoNext(
				MoveType.After,
				x => x.MatchCallOrCallvirt<UnityEngine.Mathf>("Min")
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.LaserBurst: CapSecondaryRechargeBurst hook failed");
				return;
			}
			c.Emit(OpCodes.Ldarg_0);
			// Takes the Mathf.Min result still on the stack and the state pushed just above, and
			// returns the smaller of that result and the secondary's baseStock; for example, 5
			// against a baseStock of 3 leaves 3.
			c.EmitDelegate<Func<int, LaserFatherBurstPrep, int>>((regenStock, self) =>
			{
				int maxStock = self.skillLocator.secondary.baseStock;
				if (regenStock > maxStock)
				{
					regenStock = maxStock;
				}

				return regenStock;
			});
		}
	}
}
