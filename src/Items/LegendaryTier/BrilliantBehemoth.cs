/*
 * Replaces a 0.6 constant with 0.5 in the Behemoth part of on-hit processing, using an IL hook
 * registered in the constructor, and appends a suffix to the item's description token.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using R2API;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class BrilliantBehemoth
    {
        public BrilliantBehemoth()
        {
            var def = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Behemoth);
            def.descriptionToken += "_REFINERY";
            IL.RoR2.GlobalEventManager.OnHitAllProcess += BehemothNerf;
        }

        private static void BehemothNerf(ILContext il)
        {
            var c = new ILCursor(il);

            // Anchoring on the Behemoth field load first makes the 0.6 search start inside that
            // item's code, not at an earlier 0.6 elsewhere in the method.
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("Behemoth"))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.BrilliantBehemoth: BehemothNerf hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(0.6f))) //This is a pretty naive match for a number but I dont expect it to change within patch
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.BrilliantBehemoth: BehemothNerf hook failed - Match 2");
                return;
            }
            // MoveType.After leaves the cursor just past the 0.6 load, so popping it and pushing
            // 0.5 swaps the value without removing the original instruction.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.5f);
        }
    }
}
