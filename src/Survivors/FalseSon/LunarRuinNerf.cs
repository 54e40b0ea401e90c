/*
 * Rewrites hit processing so the lunar ruin branch gives the target a six-second timed lunarruin
 * buff instead of running its original code up to the InflictDot call. The IL hook finds the
 * lunarruin buff load, then the next gameObject read, and splices in the buff call followed by a
 * jump past InflictDot.
 */
using System;
using EntityStates.FalseSon;
using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2;
using System.Diagnostics.CodeAnalysis;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2.Navigation;
using R2API.Utils;
using System.Runtime.CompilerServices;
using RoR2.CharacterAI;

namespace RainstormRefinery.Survivors.FalseSon
{
	public class LunarRuinNerf
    {
		public LunarRuinNerf()
        {
			IL.RoR2.GlobalEventManager.ProcessHitEnemy += LunarRuinDotFix;
		}

		private void LunarRuinDotFix(ILContext il)
        {
			ILCursor c = new ILCursor(il);
			if (!c.TryGotoNext(
				x => x.MatchLdsfld(typeof(DLC2Content.Buffs).GetField("lunarruin"))
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.LunarRuinNerf: LunarRuinDotFix Hook failed - Match 1");
				return;
			}
			if (!c.TryGotoNext(
				x => x.MatchCallOrCallvirt<UnityEngine.Component>("get_gameObject")
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.LunarRuinNerf: LunarRuinDotFix Hook failed - Match 2");
				return;
			}
			// Because it is placed before get_gameObject, the delegate consumes the body that the
			// original code was about to read from.
			c.EmitDelegate<Action<CharacterBody>>(body =>
			{
				body.AddTimedBuff(DLC2Content.Buffs.lunarruin, 6f);
			});
			// The branch lands just after InflictDot, skipping the original calls between here and
			// there.
			var afterInflictDot = c.DefineLabel();
			c.Emit(OpCodes.Br, afterInflictDot);
			c.Emit(OpCodes.Ldloc, 1);
			if (!c.TryGotoNext(
				MoveType.After,
				x => x.MatchCallOrCallvirt<DotController>("InflictDot")
				))
			{
				UnityEngine.Debug.LogError("RainstormRefinery.Survivors.FalseSon.LunarRuinNerf: LunarRuinDotFix Hook failed - Match 3");
				return;
			}
			c.MarkLabel(afterInflictDot);
		}
	}
}
