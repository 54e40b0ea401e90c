/*
 * Swaps the item's description token for a _REFINERY variant and edits the hit-processing IL after
 * the ChainLightningVoid load. The first 0.6 becomes 0.5, the next integer 3 becomes 2, and 1 is
 * added to the result of the multiply that follows, so a product of 4 becomes 5.
 */
using MonoMod.Cil;
using R2API;
using RoR2;
using UnityEngine;
using Mono.Cecil.Cil;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.VoidTier
{
    public class Polylute
    {
        public Polylute()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ChainLightningVoid);
            // Appending the suffix points the item at a different localization key for its
            // description.
            item.descriptionToken += "_REFINERY";

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += PolyluteNerf;
        }

        private static void PolyluteNerf(ILContext il)
        {
            ILCursor cursor = new(il);

            if (!cursor.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("ChainLightningVoid"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.Polylute: PolyluteNerf hook failed - Match 1");
                return;
            }

            // Each search starts where the previous one stopped, so the edits rely on this order;
            // a failure after an earlier edit returns with that edit already in place.
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.6f)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.Polylute: PolyluteNerf hook failed - Match 2");
                return;
            }

            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 0.5f);

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(3)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.Polylute: PolyluteNerf hook failed - Match 3");
                return;
            }

            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_I4, 2);

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchMul()
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.Polylute: PolyluteNerf hook failed - Match 4");
                return;
            }

            cursor.Emit(OpCodes.Ldc_I4, 1);
            cursor.Emit(OpCodes.Add);
        }
    }
}
