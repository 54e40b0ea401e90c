/*
 * Edits HealthComponent.TakeDamageProcess after the BearVoid item load, replacing the next 15 with
 * 20 and then the next 0.9 with 0.95.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.VoidTier
{
    public class SaferSpaces
    {
        public SaferSpaces()
        {
            IL.RoR2.HealthComponent.TakeDamageProcess += SaferSpacesNerf;
        }

        private static void SaferSpacesNerf(ILContext il)
        {
            ILCursor cursor = new(il);

            if (!cursor.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("BearVoid"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.SaferSpaces: SaferSpacesNerf hook failed - Match 1");
                return;
            }

            // Each replacement pops the matched literal and pushes the new one, so the stack keeps
            // the same shape. The second search starts after the first edit, so if it fails, the
            // first edit stays in place.
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(15.0f)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.SaferSpaces: SaferSpacesNerf hook failed - Match 2");
                return;
            }

            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 20.0f); //duration increased from 15 to 20
            

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.9f)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.SaferSpaces: SaferSpacesNerf hook failed - Match 3");
                return;
            }

            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 0.95f);
        }
    }
}
