/*
 * Retunes the item loaded as ElementalRingVoid at construction: its description token gets a
 * "_REFINERY" suffix, its black hole projectile's blast proc coefficient is zeroed, and an IL hook
 * on GlobalEventManager.ProcessHitEnemy swaps one float constant for 2.5.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidBand
    {
        private const float voidBandDamage = 2.5f;

        public VoidBand()
        {
            Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.ElementalRingVoid).descriptionToken += "_REFINERY";

            GameObject blackHole = Utils.GetAssetPaths.Load<GameObject>(Utils.AssetLibrary.GameObject.ElementalRingVoidBlackHole);
            // Zeroes the proc coefficient that the black hole's explosion passes to the hits of
            // its blast.
            blackHole.GetComponent<RoR2.Projectile.ProjectileExplosion>().blastProcCoefficient = 0f;

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += VoidBandBuff;
        }

        private static void VoidBandBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool found = c.TryGotoNext(x => x.MatchLdsfld(typeof(DLC1Content.Buffs).GetField("ElementalRingVoidReady")));
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidBand: VoidBandBuff hook failed - Match 1");
                return;
            }

            // Only the first float 1 after the ElementalRingVoidReady load is changed;
            // MoveType.After leaves the cursor past it, so the pop below removes that 1 and 2.5
            // takes its place.
            found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(1)
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidBand: VoidBandBuff hook failed - Match 2");
                return;
            }

            c.Emit(Mono.Cecil.Cil.OpCodes.Pop);
            c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_R4, voidBandDamage);

        }
    }
}
