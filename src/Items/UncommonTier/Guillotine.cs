/*
 * Appends a suffix to the ExecuteLowHealthElite item's description token and hooks
 * CharacterBody.OnInventoryChanged to swap one constant.
 */
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using UnityEngine.AddressableAssets;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class Guillotine
    {
        public Guillotine()
        {
            ItemDef guillotine = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExecuteLowHealthElite);
            guillotine.descriptionToken += "_REFINERY";
            IL.RoR2.CharacterBody.OnInventoryChanged += GuillotineStatChange;
        }

        private static void GuillotineStatChange(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Replaces the first 13f constant in OnInventoryChanged with 20f by popping it just
            // after it loads; if no 13f is found, an error is logged and the method stays
            // unchanged.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(13f)))
            {
                Debug.LogError($"{typeof(Guillotine)}: GuillotineStatChange hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 20f);
        }
    }
}
