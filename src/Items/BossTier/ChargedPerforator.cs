/*
 * Changes one constant in the game's hit-processing method when it is patched. The constructor
 * subscribes an IL hook, and the hook finds the LightningStrikeOnHit item field load and turns the
 * first 1f float constant after it into 0f. If either pattern is not found, an error is logged and
 * no instructions are emitted.
 */
using HarmonyLib;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Networking.Types;
using MonoMod.Cil;
using Mono.Cecil.Cil;

using MonoMod.RuntimeDetour;
using System.Reflection;

namespace RainstormRefinery.Items.BossTier
{
	public class ChargedPerforator // Done, tested
	{
		public ChargedPerforator()
		{
			IL.RoR2.GlobalEventManager.ProcessHitEnemy += ChargedPerforatorNoProc;
		}

		private static void ChargedPerforatorNoProc(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// First, we find a position after the disjunction of self.inflictor and then replace the check through virtual stack manipulation
			if (!c.TryGotoNext(
				x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("LightningStrikeOnHit"))
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.ChargedPerforator: ChargedPerforatorNoProc hook failed - Match 1");
			}
			else if (!c.TryGotoNext(MoveType.After,
				x => x.MatchLdcR4(1f)
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.ChargedPerforator: ChargedPerforatorNoProc hook failed - Match 2");
			}
			else
			{
				// The 1f has already been pushed, so popping it and pushing 0f leaves the stack
				// depth unchanged.
				c.Emit(OpCodes.Pop);
				c.Emit(OpCodes.Ldc_R4, 0f);
			}
		}
	}
}
