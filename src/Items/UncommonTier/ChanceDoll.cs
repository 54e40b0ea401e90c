/*
 * Reworks the ExtraShrineItem item by suffixing its tokens, tagging it OnStageBeginEffect and
 * patching ShrineChanceBehavior.AddShrineStack. The IL hook makes three edits in order, and each
 * search continues from where the previous one stopped. A failed match logs an error and returns,
 * and any edits made before it stay applied.
 */
using System;
using BepInEx.Configuration;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using RainstormRefinery.Utils;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class ChanceDoll
    {
        public ChanceDoll()
        {
            ItemDef itemDef = AssetLibrary.ItemDef.ExtraShrineItem.Load<ItemDef>();
            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY";

            itemDef.AddItemTag(ItemTag.OnStageBeginEffect);

            IL.RoR2.ShrineChanceBehavior.AddShrineStack += ChanceDollAdjustments;
        }

        private static void ChanceDollAdjustments(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(MoveType.Before, x => x.MatchLdfld<ShrineChanceBehavior>("failureChance")))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.ChanceDoll: {nameof(ChanceDollAdjustments)} hook failed - Match 1");
                return;
            }

            c.Emit(OpCodes.Ldloc, 2);
            // The delegate takes the roll already on the stack, the shrine, and the Inventory from
            // local 2. When that inventory holds the item, it draws again from the shrine's rng
            // and keeps the larger value, so 0.2 and 0.7 give 0.7. Without the item no extra draw
            // is made, and the roll passes through unchanged.
            c.EmitDelegate<Func<float, ShrineChanceBehavior, Inventory, float>>((rand, shrine, inventory) =>
            {
                float randX = 0;
                if (inventory.GetItemCountEffective(DLC2Content.Items.ExtraShrineItem) > 0)
                {
                    randX = shrine.rng.nextNormalizedFloat;
                }

                return Mathf.Max(rand, randX);
            });

            // Reloads the shrine, which the delegate consumed, so the failureChance field load
            // still has its instance.
            c.Emit(OpCodes.Ldarg, 0);
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(30)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.ChanceDoll: {nameof(ChanceDollAdjustments)} hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 15);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchCallOrCallvirt<CharacterBody>("get_master")))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.ChanceDoll: {nameof(ChanceDollAdjustments)} hook failed - Match 3");
                return;
            }

            c.Emit(OpCodes.Pop);
            // The master is popped and the instruction after it is removed. The chance left on the
            // stack is then checked by CheckRoll with luck 0 and no master.
            c.Remove();
            c.EmitDelegate<Func<float, bool>>(chance =>
            {
                return Util.CheckRoll(chance, 0, null);
            });
        }
    }
}
