/*
 * Rewrites values in the meteor item's IL. In CalculateDamage, the loaded values of
 * bonusDamageFromOverspill and baseDamage become 1 and 15. In DetonateRunicLensMeteor, the first
 * 0.5 literal becomes 0. The constructor also appends a suffix to the item's description token.
 */
using RoR2;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Utils;
using UnityEngine;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class RunicLens
    {
        public RunicLens()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MeteorAttackOnHighDamage);
            item.descriptionToken += "_REFINERY";

            IL.RoR2.MeteorAttackOnHighDamageBodyBehavior.CalculateDamage += MeteorDamageNerfs;
            IL.RoR2.MeteorAttackOnHighDamageBodyBehavior.DetonateRunicLensMeteor += MeteorProcNerfs;
        }

        private void MeteorDamageNerfs(MonoMod.Cil.ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(MeteorAttackOnHighDamageUtil).GetField("bonusDamageFromOverspill"))
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.RunicLens: MeteorDamageNerfs hook failed - Match 1");
            }
            else
            {
                // The original field load still runs, but its value is popped and the constant is
                // pushed in its place, so the rest of the method uses 1.
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 1f);

                // Searched only after the first match succeeds. If the first match fails, neither
                // change is made. If only this one fails, the first change stays.
                if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchLdsfld(typeof(MeteorAttackOnHighDamageUtil).GetField("baseDamage"))
                ))
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.RunicLens: MeteorDamageNerfs hook failed - Match 2");
                }
                else
                {
                    c.Emit(OpCodes.Pop);
                    c.Emit(OpCodes.Ldc_R4, 15f);
                }
            }
        }

        private void MeteorProcNerfs(MonoMod.Cil.ILContext il)
        {
            ILCursor c = new ILCursor(il); 
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.5f)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.RunicLens: MeteorProcNerfs hook failed - Match 1");
            }
            else
            {
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 0f);
            }
        }
    }
}
