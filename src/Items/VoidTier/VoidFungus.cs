/*
 * Adds a "_REFINERY" suffix to the MushroomVoid item's description token and hooks
 * MushroomVoidBehavior.FixedUpdate so that the value read from healPercentagePerStack is discarded
 * and 0.0075 is used in its place.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidFungus
    {
        public VoidFungus()
        {
            ItemDef voidFungusDef = Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.MushroomVoid);
            voidFungusDef.descriptionToken += "_REFINERY";

            IL.RoR2.MushroomVoidBehavior.FixedUpdate += WungusNerf;
        }

        /// <summary>
        /// Replaces void fungus healing calculation with 0.75% per second.
        /// </summary>
        /// <param name="il"></param>
        private void WungusNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld<MushroomVoidBehavior>("healPercentagePerStack")
            );

            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidFungus: WungusNerf hook failed");
                return;
            }

            // The pop drops the loaded field value, so the field itself keeps its value and only
            // this read in FixedUpdate sees 0.0075.
            c.Emit(Mono.Cecil.Cil.OpCodes.Pop);
            c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_R4, 0.0075f);
        }
    }
}
