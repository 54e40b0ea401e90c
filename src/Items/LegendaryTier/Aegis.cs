using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using RoR2;
using R2API;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class Aegis
    {
        public Aegis()
        {
            var barrierOnOverHeal = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrierOnOverHeal);
            barrierOnOverHeal.pickupToken += "_REFINERY";
            barrierOnOverHeal.descriptionToken += "_REFINERY";

            SneedUtils.RemoveItemTag(barrierOnOverHeal, ItemTag.Utility);

            var aegisBuffFixer = new ILContext.Manipulator(AegisConversionBuff);

            IL.RoR2.HealthComponent.Heal += aegisBuffFixer;

			RecalculateStatsAPI.GetStatCoefficients += AegisArmorBonus;
        }

        /// <summary>
        /// Patches HealthComponent.Heal. It skips the first barrierOnOverHeal read, adds 1 to the
        /// count at the second read, then forces the argument 3 value loaded before it to 1.
        /// </summary>
        private void AegisConversionBuff(ILContext il)
        {
            var c = new ILCursor(il);

            if (!c.TryGotoNext(
                    x => x.MatchLdfld<RoR2.HealthComponent.ItemCounts>(nameof(RoR2.HealthComponent.ItemCounts.barrierOnOverHeal))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.Aegis: AegisConversionBuff hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdfld<RoR2.HealthComponent.ItemCounts>(nameof(RoR2.HealthComponent.ItemCounts.barrierOnOverHeal)))) //First instance of barrierOnOverHeal is readonly and is used in a ternary expression so its skipped 
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.Aegis: AegisConversionBuff hook failed - Match 2");
                return;
            }
            //We found the getter for the aegis item count which is a component of the value we need to add scaling
            //Patching this call obviously patches both (whiteBarrier | barrierOnOverHeal) and (whiteBarrier | greenWhiteBarrier | barrierOnOverHeal) uses since they use the same counter
            c.Emit(OpCodes.Ldc_I4, 1);
            c.Emit(OpCodes.Add);
            // The search goes backwards from the emitted add, so it finds the nearest argument 3
            // load before the counter read.
            if (!c.TryGotoPrev(
                MoveType.After,
                x => x.MatchLdarg(3))) //This isn't particularly robust to patch updates but works for now, we find the full HealFraction function call and skip past it to be safe we aren't adding the value earlier
            {

				Debug.LogError("RainstormRefinery.Items.LegendaryTier.Aegis: AegisConversionBuff hook failed - Match 3");
                return;
            }
            // Pop then push keeps the stack depth the same. Code after this reads 1 in place of
            // the argument 3 value.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1); //Passes all checks strictly as a function of barrierOnOverHeal being >0
        }

		/// <summary>
		/// Each stack gives 15 armor while any barrier is up. For example, 3 stacks give +45. No
		/// inventory, no stacks or zero barrier add nothing.
		/// </summary>
		private void AegisArmorBonus(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
			if (sender.inventory)
			{
                int aegisCount = sender.inventory.GetItemCountEffective(RoR2Content.Items.BarrierOnOverHeal);
                if (aegisCount > 0)
                {
                    if (sender.healthComponent.barrier > 0f)
                    {
                        args.armorAdd += barrierArmorBonus * aegisCount;
                    }
                }
            }
        }

        private static float barrierDecayReduction = 0.85f;
        private static float barrierArmorBonus = 15f;
    }
}
