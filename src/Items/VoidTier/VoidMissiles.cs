/*
 * Hooks GlobalEventManager.ProcessHitEnemy to change the code that follows the MissileVoid item
 * load. When PocketICBM.enabled is set, the value produced right after the MoreMissile load is
 * saved into a new local, and the damage and count values stored next are replaced by
 * PocketICBM.GetMissileDamage and GetMissileCount of that value. In every case, the next float 0.2
 * after that point becomes 0.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidMissiles
    {
        public VoidMissiles()
        {
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += VoidMissileNerf;
        }

        private static void VoidMissileNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("MissileVoid"))
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidMissiles: VoidMissileNerf hook failed - Match 1");
                return;
            }

            if (LegendaryTier.PocketICBM.enabled)
            {
                found = c.TryGotoNext(MoveType.After,
                    x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("MoreMissile")));
                if (!found)
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.PocketICBM: PlasmaShrimpICBM hook failed - Match 2");
                    return;
                }
                // Skips the one instruction after the MoreMissile load, so the dup below copies
                // the value that instruction leaves on the stack into the new int local without
                // removing it.
                c.Index++;
                var intTypeRef = c.Module.ImportReference(typeof(int));
                var icbmCountLocal = new Mono.Cecil.Cil.VariableDefinition(intTypeRef);
                c.Body.Variables.Add(icbmCountLocal);
                c.Emit(Mono.Cecil.Cil.OpCodes.Dup);
                c.Emit(Mono.Cecil.Cil.OpCodes.Stloc, icbmCountLocal);

                int icbmDamageVar = -1;
                found = c.TryGotoNext(
                    x => x.MatchStloc(out icbmDamageVar)
                );
                if (!found)
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.PocketICBM: PlasmaShrimpICBM hook failed - Match 3");
                    return;
                }
                // Emitted before the matched stloc: the pop discards the computed value and the
                // call's return value is stored instead, so GetMissileDamage must take one int and
                // return the stored local's type.
                c.Emit(Mono.Cecil.Cil.OpCodes.Pop);

                c.Emit(Mono.Cecil.Cil.OpCodes.Ldloc, icbmCountLocal);
                c.Emit(Mono.Cecil.Cil.OpCodes.Call, typeof(LegendaryTier.PocketICBM).GetMethod("GetMissileDamage"));

                // The result of this search is not checked; the stloc search below starts wherever
                // the cursor ends up.
                c.TryGotoNext(x => x.MatchLdcI4(3));

                int missileCountVar = -1;
                found = c.TryGotoNext(
                    x => x.MatchStloc(out missileCountVar)
                );
                if (!found)
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.PocketICBM: PlasmaShrimpICBM hook failed - Match 4");
                    return;
                }
                c.Emit(Mono.Cecil.Cil.OpCodes.Pop);

                c.Emit(Mono.Cecil.Cil.OpCodes.Ldloc, icbmCountLocal);
                c.Emit(Mono.Cecil.Cil.OpCodes.Call, typeof(LegendaryTier.PocketICBM).GetMethod("GetMissileCount"));
            }
            // Searches from wherever the earlier steps left the cursor, so it finds the first 0.2
            // after that position.
            found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.2f)
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidMissiles: VoidMissileNerf hook failed - Match 5");
                return;
            }

            c.Emit(Mono.Cecil.Cil.OpCodes.Pop);
            c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_R4, 0f);

        }

    }
}
