/*
 * Replaces a fixed health constant in stat recalculation with the body's per-level health value,
 * and switches the item's text tokens. The constructor must run only once, because each run
 * appends another suffix and registers the IL hook again.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using UnityEngine;


namespace RainstormRefinery.Items.CommonTier
{
    public class BisonSteak
    {
        public BisonSteak()
        {
            ModifyBisonSteak();

            IL.RoR2.CharacterBody.RecalculateStats += BisonSteakHealthRework;
        }

        private static void BisonSteakHealthRework(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(25f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.BisonSteak: BisonSteakHealthRework hook failed");
            }

            // The cursor sits just after the 25f load, so Pop drops that value and the next two
            // instructions push this body's levelMaxHealth field in its place.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldarg_0);
            c.Emit(OpCodes.Ldfld, typeof(CharacterBody).GetField("levelMaxHealth"));
        }

        private void ModifyBisonSteak()
        {
            var bisonSteak = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.FlatHealth);
            bisonSteak.pickupToken += "_REFINERY";
            bisonSteak.descriptionToken += "_REFINERY";
        }
    }
}
