/*
 * Rewrites the damage math for the IncreasePrimaryDamage item through IL edits and blocks it while
 * MulT's power mode buff is active. One edit patches hit processing in three spots after the
 * item's field is read, putting the flat per-stack value and zero in place of constants. The other
 * inserts an early return into skill activation. The matches must appear in order, and an edit
 * stops at the first one not found, keeping any changes already emitted.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using System;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class LuminousShot
    {
        // Features - replaces the Luminous Shot damage scaling with a flat value per stack
        //            no effect from skill activations while MulT power mode is active

        // damage per stack
        private const Single luminousShotStackDamage = 3f;

        public LuminousShot()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.IncreasePrimaryDamage);
            item.descriptionToken += "_REFINERY";
            TordetroUtils.RemoveItemTag(item, ItemTag.Utility);

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += LuminousShotTweak;

            // add check for power mode
            IL.RoR2.CharacterBody.OnSkillActivated += LuminousShotPowerMode;
        }

        private static void LuminousShotTweak(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                     x => x.MatchLdsfld(typeof(DLC2Content.Items).GetField("IncreasePrimaryDamage"))
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotTweak hook failed - Match 1");
                return;
            }

            // The cursor stops before the 1.75. The value pushed just before it is popped and
            // replaced by the damage of the CharacterBody in local 1. The cursor then steps over
            // the 1.75 and swaps it for luminousShotStackDamage.
            if (!c.TryGotoNext(x => x.MatchLdcR4(1.75f)))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotTweak hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldloc, 1);
            c.Emit(OpCodes.Callvirt, typeof(CharacterBody).GetMethod("get_damage"));
            c.Index++;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, luminousShotStackDamage);

            if (!c.TryGotoNext(MoveType.After,
                         x => x.MatchLdcR4(0.5f)
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotTweak hook failed - Match 3");
                return;
            }
            // The next 0.5 after that point also becomes the flat value, and the 1 that follows
            // becomes 0.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, luminousShotStackDamage);
            if (!c.TryGotoNext(MoveType.After,
                         x => x.MatchLdcR4(1f)
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotTweak hook failed - Match 4");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0f);
        }

        private static void LuminousShotPowerMode(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                         x => x.MatchLdsfld(typeof(DLC2Content.Items).GetField("IncreasePrimaryDamage"))
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotPowerMode hook failed - Match 1");
                return;
            }
            // The check goes just before the first ldarg.0 after the item field load. If the body
            // has the power mode buff, the method returns and nothing from this point on runs for
            // that activation; otherwise it branches to exit and continues as before.
            if (!c.TryGotoNext(x => x.MatchLdarg(0)
			    ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LuminousShot: LuminousShotPowerMode hook failed - Match 2");
                return;
            }

            ILLabel exit = c.DefineLabel();
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<CharacterBody, Boolean>>((self) =>
            {
                return self.HasBuff(Survivors.MulT.PowerMode.powerModeBuff);
            });
            c.Emit(OpCodes.Brfalse, exit);
            c.Emit(OpCodes.Ret);
            c.MarkLabel(exit);
        }
    }
}
