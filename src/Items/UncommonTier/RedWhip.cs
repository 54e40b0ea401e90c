/*
 * Raises a constant in the WhipBoost buff's part of RecalculateStats through an IL edit and points
 * the item's description at a _REFINERY token.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class RedWhip
    {
        public RedWhip()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SprintOutOfCombat);
            item.descriptionToken += "_REFINERY";
            IL.RoR2.CharacterBody.RecalculateStats += RedWhipBuff;
        }

        private static void RedWhipBuff(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                            x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField(nameof(RoR2Content.Buffs.WhipBoost)))
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.RedWhip: RedWhipBuff hook failed - Match 1");
                return;
            }
            // Because the search starts from the WhipBoost field load, only the first 0.3 after it
            // becomes 0.35. If either match fails, an error is logged and stats are left
            // unchanged.
            if (!c.TryGotoNext(MoveType.After, 
                         x => x.MatchLdcR4(0.3f)
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.RedWhip: RedWhipBuff hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.35f);
        }
    }
}
