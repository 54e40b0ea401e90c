/*
 * Lowers two constants in GlobalEventManager.ProcessHitEnemy for IceRing and FireRing, whose
 * description tokens get the suffix. Searching starts at the ElementalRingsReady buff load, so any
 * constants before it are left untouched.
 */
using RoR2;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class ElementalBands
    {
        public ElementalBands()
        {
            AssetLibrary.ItemDef.IceRing.Load<ItemDef>().descriptionToken += "_REFINERY";
            AssetLibrary.ItemDef.FireRing.Load<ItemDef>().descriptionToken += "_REFINERY";

            IL.RoR2.GlobalEventManager.ProcessHitEnemy += ElementalBandsNerf;
        }

        private static void ElementalBandsNerf(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("ElementalRingsReady"))))
            {
                Debug.LogError($"RainstormRefinery.Items.Uncommon.ElementalBands: {nameof(ElementalBandsNerf)} hook failed - Match 1");
                return;
            }

            // The first 2.5 after that anchor becomes 2.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(2.5f)))
            {
                Debug.LogError($"RainstormRefinery.Items.Uncommon.ElementalBands: {nameof(ElementalBandsNerf)} hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 2f);

            // The first search stops before a 3.0, and the second search moves on to the next 3.0.
            // As a result, the first 3.0 is left as is and only the second becomes 2.5.
            if (!c.TryGotoNext(x => x.MatchLdcR4(3.0f)) || !c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(3.0f)))
            {
                Debug.LogError($"RainstormRefinery.Items.Uncommon.ElementalBands: {nameof(ElementalBandsNerf)} hook failed - Match 3");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 2.5f);
        }
    }
}
