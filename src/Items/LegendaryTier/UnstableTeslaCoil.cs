/*
 * Always hooks ShockNearbyBodyBehavior.FixedUpdate, with no enable switch, and lowers two float
 * literals in it.
 */
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using HG;
using BepInEx.Configuration;
using RoR2;
using R2API;
namespace RainstormRefinery.Items.LegendaryTier
{
    public class UnstableTeslaCoil
    {
        public UnstableTeslaCoil()
        {
            IL.RoR2.Items.ShockNearbyBodyBehavior.FixedUpdate += TeslaCoilNerf;
        }

        /// <summary>
        /// Replaces the first 0.3 with 0.2 and then the first 35 after it with 30. The second
        /// search starts where the first ended, so an earlier 35 is left alone, and a failed first
        /// match leaves the method untouched.
        /// </summary>
        private static void TeslaCoilNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool hit1 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(0.3f)
                );
            if (!hit1)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.UnstableTeslaCoil: TeslaCoilNerf hook failed - Match 1");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.2f);

            bool hit2 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(35f)
                );
            if (!hit2)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.UnstableTeslaCoil: TeslaCoilNerf hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 30f);
        }
    }
}
