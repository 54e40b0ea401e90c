using HarmonyLib;
using RainstormRefinery.Utils;
using RoR2;
using System;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Networking.Types;
using MonoMod.Cil;
using Mono.Cecil.Cil;

using MonoMod.RuntimeDetour;

namespace RainstormRefinery.Items.BossTier
{
	public class GenesisLoop // Done, tested
	{
		public GenesisLoop()
		{
			ItemDef novaOutOfCombat = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.NovaOnLowHealth);
			novaOutOfCombat.descriptionToken += "_REFINERY";
			IL.EntityStates.VagrantNovaItem.DetonateState.OnEnter += GenesisLoopDamage;		// Linear stacking of damage
			IL.EntityStates.VagrantNovaItem.RechargeState.OnEnter += GenesisLoopFixedRecharge; // Passthrough recharge state 
			On.EntityStates.VagrantNovaItem.ReadyState.FixedUpdate += GenesisLoopFireOnTransmitter; // Starts charging while the low health teleport is active
		}

		private void GenesisLoopFireOnTransmitter(On.EntityStates.VagrantNovaItem.ReadyState.orig_FixedUpdate orig, EntityStates.VagrantNovaItem.ReadyState self)
		{
			orig.Invoke(self);
			// The check runs after the original update and only on authority, so the state change
			// is made once by the owning side. It repeats every FixedUpdate while the buff holds
			// in ReadyState.
			if (self.isAuthority && self.attachedHealthComponent.body)
			{
				if (self.attachedHealthComponent.body.HasBuff(DLC2Content.Buffs.TeleportOnLowHealthActive))
				{
					self.outer.SetNextState(new EntityStates.VagrantNovaItem.ChargeState());
				}
			}
		}
		private static void GenesisLoopDamage(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// First, find and get a reference to the blast attack creation
			if (!c.TryGotoNext(
				x => x.MatchStfld<BlastAttack>("baseDamage")
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.GenesisLoop: GenesisLoopDamage hook failed - Match 1");
			}
			else
			{
				// Second, emit the stack modifier
				c.Emit(OpCodes.Ldarg, 0);
				c.EmitDelegate<Func<float, EntityStates.VagrantNovaItem.DetonateState, float>>((damage, self) =>
				{
					return damage * self.GetItemStack();
				});
				// Fix novas always having cross-hit proc
				if (!c.TryGotoNext(MoveType.After,
					x => x.MatchStfld<BlastAttack>("damageColorIndex")
				))
				{
					Debug.LogError("RainstormRefinery.Items.BossTier.GenesisLoop: GenesisLoopDamage hook failed - Match 1");
				}
				else
				{
					// Relies on an exact offset: the value pushed by the second instruction after
					// the damageColorIndex store is swapped for 16777216. Any shift in that IL
					// moves the edit.
					c.Index += 2;
					c.Emit(OpCodes.Pop);
					c.Emit(OpCodes.Ldc_I4, 16777216);
				}
			}
		}
		private static void GenesisLoopFixedRecharge(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// Remove the off by one fix, this restores recharge to 1s
			if (!c.TryGotoNext(MoveType.After,
				x => x.MatchLdloc(0)
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.GenesisLoop: GenesisLoopFixedRecharge hook failed");
			}
			else
			{
				// Only the first ldloc.0 after the recharge entry is affected. Its value is
				// discarded and 1 is used instead.
				c.Emit(OpCodes.Pop);
				c.Emit(OpCodes.Ldc_I4, 1);
			}
		}
	}
}
