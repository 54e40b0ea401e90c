/*
 * Patches the sprint item's wisp-firing method when the game is loaded. The static searchRadius
 * read is replaced by 30f, and the nearest 1f constant before that point is replaced by 0.5f. A
 * failed match logs an error and stops any further edits.
 */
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
using RoR2.Items;

namespace RainstormRefinery.Items.BossTier
{
	public class LittleDisciple // Done, tested
	{
		public LittleDisciple()
		{
			IL.RoR2.Items.SprintWispBodyBehavior.Fire += LittleDiscipleNerfs;
		}

		private static void LittleDiscipleNerfs(ILContext il)
		{
			ILCursor c = new ILCursor(il);
			// Double search radius to 30m
			if (!c.TryGotoNext(MoveType.After,
				x => x.MatchLdsfld<SprintWispBodyBehavior>("searchRadius")
			))
			{
				Debug.LogError("RainstormRefinery.Items.BossTier.LittleDisciple: LittleDiscipleNerfs hook failed - Match 1");
			}
			else
			{
				c.Emit(OpCodes.Pop);
				c.Emit(OpCodes.Ldc_R4, 30f);
				// TryGotoPrev searches backward from just after the new 30f, so it finds the last
				// 1f loaded earlier in Fire.
				if (!c.TryGotoPrev(MoveType.After,
					x => x.MatchLdcR4(1f)
				))
				{
					Debug.LogError("RainstormRefinery.Items.BossTier.LittleDisciple: LittleDiscipleNerfs hook failed - Match 2");
				}
				else
				{
					// Stop stacking after 50% reduction
					c.Emit(OpCodes.Pop);
					c.Emit(OpCodes.Ldc_R4, 0.5f);
				}
			}
		}
	}
}
