/*
 * Uses an IL hook on GlobalEventManager.ProcessHitEnemy to change one float constant tied to the
 * StickyBomb item from 1.8f to 2.1f, and adds the _REFINERY suffix to its description token.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class StickyBomb
    {
        public StickyBomb()
        {
            ItemDef sticky = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.StickyBomb);
            sticky.descriptionToken += "_REFINERY";
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += StickyBombBuff;
        }

        private static void StickyBombBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The StickyBomb field load anchors the cursor, so the 1.8f found next is the first
            // one after it rather than an earlier one. If the anchor is missing, nothing is
            // changed.
            bool success = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("StickyBomb")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.StickyBomb: StickyBombBuff hook failed - Match 1");
            }
            else
            {
                success = c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcR4(1.8f));
                if (!success)
                {
                    Debug.LogError("RainstormRefinery.Items.CommonTier.StickyBomb: StickyBombBuff hook failed - Match 2");
                }
                else
                {
                    // Pop discards the loaded 1.8f so that 2.1f replaces it on the stack.
                    c.Emit(OpCodes.Pop);
                    c.Emit(OpCodes.Ldc_R4, 2.1f);
                }
            }
        }
    }
}
