/*
 * Changes the stat bonus of the ExtraStatsOnLevelUp item and points its description at a _REFINERY
 * token. The change hooks the CharacterBody helper that calculates applied bead stats, which is
 * found by its exact method name and hooked with a manually built ILHook.
 */
using HarmonyLib;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using RainstormRefinery.Utils;
using RoR2;
using System.Reflection;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class PrayerBeads
    {
        public PrayerBeads()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraStatsOnLevelUp);
            item.descriptionToken += "_REFINERY";
            ModifyVanillaPrayerBeads();
        }
        private void ModifyVanillaPrayerBeads()
        {
            // If the name does not resolve, an error is logged and bead stats keep their
            // unmodified behaviour.
            MethodInfo target = AccessTools.Method(typeof(CharacterBody), "<RecalculateStats>g__CalculateAppliedBeadStats|490_0");
            if (target != null)
            {
                ILHook ModifyPrayerBeadStatsStacking = new(target, ModifyPrayerBeadsStackingVanilla);
                ModifyPrayerBeadStatsStacking.Apply();
            }
            else
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PrayerBeads: ModifyPrayerBeadsStackingVanilla target method not found");
            }
        }

        private static void ModifyPrayerBeadsStackingVanilla(ILContext il)
        {
            ILCursor c = new(il);

            // change PrayerBeads stat boost from 5 to 20%
            if (!c.TryGotoNext(MoveType.After, 
                         x => x.MatchLdcR4(0.05f)))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PrayerBeads: ModifyPrayerBeadsStackingVanilla hook failed");
                return;
            }

            // Only the first 0.05 in the helper is replaced.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.2f);
        }
    }
}
