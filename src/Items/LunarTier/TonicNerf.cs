/*
 * Changes one constant in CharacterBody.RecalculateStats tied to the TonicBuff and renames the
 * Tonic description token. The patch locates the TonicBuff load, the local stored after it, and
 * the next read of that local. It then swaps the first 1.7 constant that follows for 1.3. If any
 * match fails, an error is logged and the method stays unpatched.
 */
using RoR2;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class TonicNerf
    {
        public TonicNerf()
        {
            EquipmentDef tonic = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Tonic);
            tonic.descriptionToken = tonic.descriptionToken + "_REFINERY";
            IL.RoR2.CharacterBody.RecalculateStats += ReducedTonicAttackSpeed;
        }

        private static void ReducedTonicAttackSpeed(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            int hasTonicBuffID = -1;
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("TonicBuff"))
            ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.TonicNerf: ReducedTonicAttackSpeed hook failed - Match 1");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchStloc(out hasTonicBuffID)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.TonicNerf: ReducedTonicAttackSpeed hook failed - Match 2");
                return;
            }
            //tonicboost
            if (!c.TryGotoNext(
                x => x.MatchLdloc(hasTonicBuffID)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.TonicNerf: ReducedTonicAttackSpeed hook failed - Match 3");
                return;
            }

            // MoveType.After leaves the cursor just past the 1.7 load, so the pop discards it and
            // 1.3 takes its place; only this one occurrence changes.
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(1.7f)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.TonicNerf: ReducedTonicAttackSpeed hook failed - Match 4");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 1.3f);
        }
    }
}
