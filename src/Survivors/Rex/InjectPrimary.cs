/*
 * Edits the syringe primary at load. It sets the proc coefficient of both syringe projectile
 * prefabs to 0.8, and it hooks GlobalEventManager.ProcessHitEnemy to swap one float literal used
 * for the Weak buff duration.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Survivors.Rex
{
    public class InjectPrimary
    {
        public InjectPrimary()
        {
            // projectile procCoefficient changes
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SyringeProjectile).GetComponent<ProjectileController>().procCoefficient = 0.8f;
            // The healing variant gets the same coefficient as the plain projectile.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SyringeProjectileHealing).GetComponent<ProjectileController>().procCoefficient = 0.8f;

            // globaleventmanager tweaks
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += AdjustWeakenDuration;
        }

        private void AdjustWeakenDuration(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Changes the duration of weaken from 6 to 4 seconds
            if (!c.TryGotoNext(
                 x => x.MatchLdsfld(typeof(RoR2Content.Buffs), nameof(RoR2Content.Buffs.Weak)) // match 1 to put before its call
                 ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.InjectPrimary: AdjustWeakenDuration hook failed - Match 1");
            }
            else // really tedious, but it works
            {
                // MoveType.After leaves the cursor just past the first 6.0 literal that follows
                // the Weak buff load. Only that occurrence is changed.
                if (!c.TryGotoNext(MoveType.After,
                       x => x.MatchLdcR4(6f) // match two the duration of the debuff
                       ))
                {
                    Debug.LogError("RainstormRefinery.Survivors.Rex.InjectPrimary: AdjustWeakenDuration hook failed - Match 2");
                }
                else
                {
                    // The original 6 is still pushed, then popped at once, and 4 takes its place
                    // for whatever consumes the value. No vanilla instruction is removed.
                    c.Emit(OpCodes.Pop);
                    c.Emit(OpCodes.Ldc_R4, 4f);
                }
            }
        }
    }
}
