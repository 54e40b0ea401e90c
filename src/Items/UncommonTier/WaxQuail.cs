/*
 * Patches the jump handler. The air control value it reads is replaced with 0.25, and 0.2 is added
 * to the value two instructions past the constant 10. The constructor also suffixes the item's
 * description token.
 */
using BepInEx.Bootstrap;
using EntityStates;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using BepInEx.Configuration;

namespace RainstormRefinery.Items.UncommonTier
{
    public class WaxQuail
    {
        public const float waxQuailAirControlCoefficient = 0.1f;

        public WaxQuail()
        {
            var itemDef = GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.JumpBoost);
            itemDef.descriptionToken += "_REFINERY";

            IL.EntityStates.GenericCharacterMain.ProcessJump_bool += WaxQuailTweaks;
        }
        private void WaxQuailTweaks(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdfld<CharacterMotor>("airControl")))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.WaxQuail: WaxQuailTweaks hook failed - Match 1");
                return;
            }
            cursor.Emit(OpCodes.Pop);
            // The field load's result is popped, so the code that follows sees 0.25 no matter what
            // airControl holds.
            cursor.Emit(OpCodes.Ldc_R4, 0.25f);
            
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(10f)))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.WaxQuail: WaxQuailTweaks hook failed - Match 2");
                return;
            }
            // Skips the constant and the next instruction before adding, so 0.2 is added to
            // whatever that instruction leaves on the stack.
            cursor.Index += 2;
            cursor.Emit(OpCodes.Ldc_R4, 0.2f);
            cursor.Emit(OpCodes.Add);
        }
    }
}
