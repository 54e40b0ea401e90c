/*
 * Lowers the death-explosion item's output. While noProc is set, the delayed blast prefab gets a
 * proc coefficient of 0. The death handler's first 0.8 constant after the item is read is also
 * replaced with 0.5.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using R2API;
using MonoMod.RuntimeDetour;
using Mono.Cecil.Cil;
using MonoMod.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class WillOWisp
    {
        /// <summary>
        /// Read only once, in the constructor, so changing it afterwards leaves the prefab as it
        /// is.
        /// </summary>
        public static bool noProc = true;
        public WillOWisp()
        {
            if (noProc)
            {
                var effectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.WilloWispDelay);
                effectPrefab.GetComponent<DelayBlast>().procCoefficient = 0;
            }

            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExplodeOnDeath);
            itemDef.descriptionToken += "_REFINERY";

            IL.RoR2.GlobalEventManager.OnCharacterDeath += WillOWispDamageNerf;
        }

        private void WillOWispDamageNerf(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            // Anchoring on the item field first means the 0.8 that gets replaced is the one after
            // this item's check, not an earlier one in the method.
            if (!cursor.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("ExplodeOnDeath"))))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.WillOWisp: WillOWispDamageNerf hook failed - Match 1");
                return;
            }
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.8f)))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.WillOWisp: WillOWispDamageNerf hook failed - Match 2");
                return;
            }
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 0.5f);
        }
    }
}
