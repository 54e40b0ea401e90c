/*
 * Raises turbulence on the firework missile prefab in every case. When the static enabled flag is
 * true, it also makes the projectile ignite, switches the description token and patches the
 * interaction handler to change an integer constant from 4 to 2.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using RoR2.Orbs;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.CommonTier
{
    public class Fireworks
    {
        public static bool enabled = true;

        public Fireworks()
        {
            var fworkPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FireworkProjectile);
            MissileController mController = fworkPrefab.GetComponent<MissileController>();
            mController.turbulence = 4f;
            // Turbulence is already applied at this point, so setting enabled to false before
            // construction keeps only that change.
            if (!enabled) return;
            GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Firework).descriptionToken += "_REFINERY";
            ProjectileDamage pDamage = fworkPrefab.GetComponent<ProjectileDamage>();
            // This assigns the whole damage type value, so any flags the prefab had there are
            // replaced by IgniteOnHit alone.
            pDamage.damageType.damageType = DamageType.IgniteOnHit;

            IL.RoR2.GlobalEventManager.OnInteractionBegin += ReduceFireworkBaseCount;
        }

        private void ReduceFireworkBaseCount(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("Firework"))))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.Fireworks: ReduceFireworkBaseCount hook failed - Match 1");
            }

            // Only the first int 4 after the Firework item reference is swapped for 2.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(4)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.Fireworks: ReduceFireworkBaseCount hook failed - Match 2");
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 2);
        }
    }
}
