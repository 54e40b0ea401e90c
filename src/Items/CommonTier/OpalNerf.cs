/*
 * Uses an IL hook on CharacterBody.RecalculateStats to replace the first 100f literal found after
 * the OutOfCombatArmorBuff field load with 75f, and adds the _REFINERY suffix to the description
 * token.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class OpalNerf
    {
        public OpalNerf()
        {
            ItemDef opal = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.OutOfCombatArmor);
            opal.descriptionToken += "_REFINERY";
            IL.RoR2.CharacterBody.RecalculateStats += (RecalculateOpalStats);
        }

        private static void RecalculateOpalStats(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Placing the cursor on the buff load first keeps the later 100f search from landing
            // on an earlier, unrelated 100f in the method.
            bool success = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC1Content.Buffs).GetField("OutOfCombatArmorBuff")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.OpalNerf: RecalculateOpalStats hook failed");
            }

            c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(100));
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 75f);
        }
    }
}
