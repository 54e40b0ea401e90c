/*
 * Reworks the barrier gained on skill cooldown. The per-skill barrier fraction is doubled, and the
 * restock count fed into the calculation is flattened when it is above one. The item's description
 * token is switched as well.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using System;

namespace RainstormRefinery.Items.CommonTier
{
    public class EclipseLite
    {
        public EclipseLite()
        {
            ModifyEclipse();

            IL.RoR2.CharacterBody.OnSkillCooldown += BarrierDrinkTweaks;
        }

        private void BarrierDrinkTweaks(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.0025f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.EclipseLite: BarrierDrinkTweaks hook failed - Match 1");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.005f); //double barrier per skill

            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdarg(2))) // stock uses 2 cooldown refreshes per instance instead of count, giving ambigious quantities of barrier when using more than 3 cooldowns
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.EclipseLite: BarrierDrinkTweaks hook failed - Match 2");
                return;
            }
            // Steps past one more instruction after the argument load, so the delegate receives
            // the float value that was about to be used.
            c.Index++;

            c.EmitDelegate<Func<float, float>>((float restocks) =>
            {
                // Counts above one grow by a quarter per restock from a 0.75 base: 2 gives 1.25, 3
                // gives 1.5 and 5 gives 2.0. At exactly 1 both branches yield 1, so the curve has
                // no jump.
                if (restocks > 1)
                {
                    float restocksBonus = 0.75f + (restocks / 4);
                    return restocksBonus;
                }
                return restocks;
            });
        }

        void ModifyEclipse()
        {
            var lucky = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrierOnCooldown);
            lucky.descriptionToken += "_REFINERY";
        }
    }
}
