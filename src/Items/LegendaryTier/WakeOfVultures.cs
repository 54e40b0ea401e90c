/*
 * Retunes the HeadHunter item. Its description token is suffixed, its Damage tag is removed, and
 * an IL hook on GlobalEventManager.OnCharacterDeath raises two float literals that follow the
 * item's field load to 6.
 */
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using HG;
using BepInEx.Configuration;
using RoR2;
namespace RainstormRefinery.Items.LegendaryTier
{
    public class WakeOfVultures
    {
        public WakeOfVultures()
        {
            ItemDef wakeOfVultures = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HeadHunter);
            wakeOfVultures.descriptionToken += "_REFINERY";

            wakeOfVultures.RemoveItemTag(ItemTag.Damage);
            
            IL.RoR2.GlobalEventManager.OnCharacterDeath += WakeOfVulturesBuff;
        }

        private void WakeOfVulturesBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Moving to the HeadHunter field load first anchors the later searches, so 3 and 5
            // literals earlier in OnCharacterDeath are not touched.
            bool hit1 = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("HeadHunter"))
                );
            if (!hit1)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.WakeOfVultures: WakeOfVulturesBuff hook failed - Match 1");
                return;
            }

            // The first 3 after the anchor becomes 6, and the first 5 after that also becomes 6,
            // since each search begins where the last ended. A failed match logs and stops,
            // keeping any replacement already made.
            bool hit2 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(3f) //3
                );
            if (!hit2)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.WakeOfVultures: WakeOfVulturesBuff hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 6f);

            bool hit3 = c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(5f) //5
                );
            if (!hit3)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LegendaryTier.WakeOfVultures: WakeOfVulturesBuff hook failed - Match 3");
                return;

            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 6f);
        }
    }
}
