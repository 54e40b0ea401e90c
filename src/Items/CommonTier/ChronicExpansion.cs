/*
 * Lowers two damage constants that follow the IncreaseDamageBuff reference in stat recalculation,
 * taking the new values from the two static fields, and switches the item's description token.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;

namespace RainstormRefinery.Items.CommonTier
{
    public class ChronicExpansion
    {
        public ChronicExpansion()
        {
            ModifyIMK();

            IL.RoR2.CharacterBody.RecalculateStats += ChronicExpansionNerf;
        }

        /// <summary>
        /// These are read once, when the IL is patched, and baked in as constants. Changing the
        /// fields afterwards has no effect on the running hook.
        /// </summary>
        public static float damageBoostBase = 0.025f;
        public static float damageBoostStack = 0.005f;

        private static void ChronicExpansionNerf(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Buffs).GetField("IncreaseDamageBuff"))))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.ChronicExpansion: ChronicExpansionNerf hook failed");
                return;
            }

            // Order matters here. The cursor only moves forward, and the code expects 0.01f to
            // come before 0.035f after the buff load.
            c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.01f));
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, damageBoostStack);

            c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.035f));
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, damageBoostBase);
        }

        private void ModifyIMK()
        {
            var imk = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.IncreaseDamageOnMultiKill);
            imk.descriptionToken += "_REFINERY";
        }
    }
}
