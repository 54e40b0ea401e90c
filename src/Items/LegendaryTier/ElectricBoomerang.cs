/*
 * Rebalances the StunAndPierce boomerang. The constructor appends a suffix to the item's text
 * tokens. It sets the projectile's damage-over-time zone to 0.2 damage with no proc, and its
 * overlap attack to 1.5 damage with proc coefficient 1. It also hooks hit processing to rewrite
 * how the item's on-hit damage is computed.
 */
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using System;
using RoR2.Projectile;
using Random = UnityEngine.Random;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class ElectricBoomerang
    {
        public ElectricBoomerang()
        {
            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.StunAndPierce);
            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY";

            var projectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.StunAndPierceBoomerang);
            
            projectile.GetComponent<ProjectileDotZone>().overlapProcCoefficient = 0f;
            projectile.GetComponent<ProjectileDotZone>().damageCoefficient = 0.2f;

            projectile.GetComponent<ProjectileOverlapAttack>().overlapProcCoefficient = 1f;
            projectile.GetComponent<ProjectileOverlapAttack>().damageCoefficient = 1.5f;

            var boomerangReduceOnHit = new ILContext.Manipulator(BoomerangStatChanges);

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += boomerangReduceOnHit;
        }

        private void BoomerangStatChanges(ILContext il)
        {
            var c = new ILCursor(il);

            // Anchors on the StunAndPierce field load so the 0.4 search starts inside that item's
            // block.
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Items).GetField("StunAndPierce"))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.RunicLens: BoomerangStatChanges hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(0.4f))) //This is a pretty naive match for a number but I don't expect it to change within patch
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.RunicLens: BoomerangStatChanges hook failed - Match 2");
                return;
            }

            // Replaces the 0.4 constant on the stack with 1.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 1f);

            // This step skips three instructions past the new constant and removes the one found
            // there. It then pushes the DamageInfo argument, so the delegate consumes the two
            // floats already on the stack plus the hit info. That makes Util.OnHitProcDamage
            // produce the value from the hit's own damage. The step depends on the exact
            // instruction layout after 0.4.
            c.Index += 3;
            c.Remove();

            c.Emit(OpCodes.Ldarg, 1);

            c.EmitDelegate<Func<float, float, DamageInfo, float>>((characterDamage, itemCount, damageInfo) =>
            {
                return Util.OnHitProcDamage(damageInfo.damage, characterDamage, itemCount);
            });
        }

    }
}
