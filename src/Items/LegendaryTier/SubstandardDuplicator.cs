/*
 * Changes the duplicator item only when TemporaryItems.enabled is true. Its description token is
 * suffixed, and an IL hook rewrites two literals in
 * DuplicatorBehavior.CalculateNewItemDecayDuration.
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
    public class SubstandardDuplicator
    {
        public SubstandardDuplicator()
        {
            if (!TemporaryItems.enabled) return;

            ItemDef improperlySnatchedPrinterDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Duplicator); 
            improperlySnatchedPrinterDef.descriptionToken += "_REFINERY";

            IL.RoR2.Items.DuplicatorBehavior.CalculateNewItemDecayDuration += SetDuplicatorTempDuration;
        }

        private void SetDuplicatorTempDuration(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // The first float 80 becomes 120, and the first int 10 after it becomes 30; each is
            // popped right after it loads and then replaced. If match 2 fails, the change from
            // match 1 stays in place.
            bool hit1 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(80f)
                );
            if (!hit1)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.SubstandardDuplicator: SetDuplicatorTempDuration hook failed - Match 1");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 120f);

            bool hit2 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcI4(10)
                );
            if (!hit2)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.SubstandardDuplicator: SetDuplicatorTempDuration hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 30);
        }
    }
}
