/*
 * Swaps the item's description token for a _REFINERY variant and edits ProcessHitEnemy to replace
 * one float value following the Nullified buff load with 3.
 */
using MonoMod.Cil;
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.VoidTier
{
    public class Tentabauble
    {
        public Tentabauble()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SlowOnHitVoid);
            item.descriptionToken += "_REFINERY";

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += TentabaubleAdjustment;
        }

        private void TentabaubleAdjustment(ILContext il)
        {
            ILCursor cursor = new(il);

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("Nullified"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.Tentabauble: TentabaubleAdjustment hook failed");
                return;
            }

            // Skips four instructions past the Nullified load; the value pushed by the instruction
            // there is popped and 3 is pushed instead, so that instruction must push a float.
            cursor.Index += 4;

            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 3f);
        }
    }
}
