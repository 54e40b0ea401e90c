/*
 * An IL hook on HoldoutZoneController.FocusConvergenceController.ApplyRate replaces the first
 * value loaded from convergenceChargeRateBonus with a fixed 0.4f. The static field itself is left
 * unchanged. If the load isn't found, an error is logged and the method runs unmodified.
 */
using RoR2;
using RoR2.Items;
using R2API;
using UnityEngine;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.LunarTier
{
    public class FocusedConvergence
    {
        public FocusedConvergence()
        {
            IL.RoR2.HoldoutZoneController.FocusConvergenceController.ApplyRate += FocusedConvergenceBuff;
        }

        private void FocusedConvergenceBuff(ILContext il)
        {
            var c = new ILCursor(il);
            // MoveType.After leaves the cursor just past the load, so the emitted Pop discards
            // exactly that value.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdsfld<HoldoutZoneController.FocusConvergenceController>("convergenceChargeRateBonus")))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.FocusedConvergence: FocusedConvergenceBuff hook failed");
                return;
            }       
            c.Emit(OpCodes.Pop);    // Pop off the original bonus we grabbed
            c.Emit(OpCodes.Ldc_R4, 0.4f);   // Push on 0.4f
        }
    }
}
