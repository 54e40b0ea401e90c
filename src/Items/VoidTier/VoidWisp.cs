/*
 * Adds a "_REFINERY" suffix to the ExplodeOnDeathVoid item's description token, zeroes the proc
 * coefficient of its death explosion's DelayBlast when WillOWisp.noProc is set, and hooks
 * HealthComponent.TakeDamageProcess so the first float 0.6 after the item's load is replaced by
 * 0.5.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidWisp
    {
        public VoidWisp()
        {
            ItemDef voidWispDef = Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.ExplodeOnDeathVoid);
            voidWispDef.descriptionToken += "_REFINERY";

            // The flag is read once here, so changing it after construction does not affect the
            // explosion asset.
            if (Items.UncommonTier.WillOWisp.noProc)
            {
                var willowispOnDeathExplosion = Utils.GetAssetPaths.Load<GameObject>(Utils.AssetLibrary.GameObject.ExplodeOnDeathVoidExplosion);
                willowispOnDeathExplosion.GetComponent<DelayBlast>().procCoefficient = 0f;
            }
            IL.RoR2.HealthComponent.TakeDamageProcess += WillOWispDamageNerf;
        }

        /// <summary>
        /// Hook that changes void wisp damage to 50%.
        /// </summary>
        /// <param name="il">Provided by BepInEx hooking process.</param>
        private void WillOWispDamageNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("ExplodeOnDeathVoid"))
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidWisp: WillOWispDamageNerf hook failed - Match 1");
                return;
            }
            found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.6f)
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.VoidTier.VoidWisp: WillOWispDamageNerf hook failed - Match 2");
                return;
            }
            // The pop removes the 0.6 already pushed, so 0.5 reaches whatever consumed it; if a
            // different constant stood there, the search would not match and only the error would
            // be logged.
            c.Emit(Mono.Cecil.Cil.OpCodes.Pop);

            c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_R4, 0.5f);
        }
    }
}
