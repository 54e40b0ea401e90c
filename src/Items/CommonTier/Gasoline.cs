/*
 * Uses an IL hook to rewrite two float constants in GlobalEventManager.ProcIgniteOnKill, and adds
 * the _REFINERY suffix to the item's description token so that the matching text entry is looked
 * up.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class Gasoline
    {
        public Gasoline()
        {
            ItemDef gasoline = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.IgniteOnKill);
            gasoline.descriptionToken += "_REFINERY";
            IL.RoR2.GlobalEventManager.ProcIgniteOnKill += GasolineNerfs;
        }

        private void GasolineNerfs(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The first 4f literal is replaced with 2.4f. The cursor stays after it, so the 1.5f
            // search only looks further on, and that search is skipped entirely if this first
            // match fails.
            bool success = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(4));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.Gasoline: GasolineNerfs hook failed - Match 1");
            }
            else
            {
                // Pop drops the original constant already on the stack, and the new constant is
                // pushed in its place.
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 2.4f);

                success = c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcR4(1.5f));
                if (!success)
                {
                    Debug.LogError("RainstormRefinery.Items.CommonTier.Gasoline: GasolineNerfs hook failed - Match 2");
                }
                else
                {
                    c.Emit(OpCodes.Pop);
                    c.Emit(OpCodes.Ldc_R4, 1f);
                }
            }
        }
    }
}
