/*
 * Changes Acrid's regeneration through two IL hooks and gives the slash skill the regen keyword.
 * In RecalculateStats, the first 0.1 constant after the CrocoRegen buff reference becomes 0.04. In
 * the slash's hit handling, the first 0.5 constant becomes 2.
 */
using EntityStates;
using EntityStates.Croco;
using Mono.Cecil.Cil;
using MonoMod.RuntimeDetour;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System.Reflection;
using UnityEngine;
using MonoMod.Cil;

namespace RainstormRefinery.Survivors.Acrid
{
    public class RegenerationBuff
    {
        public RegenerationBuff()
        {
            // enable keyword to slash
            SteppedSkillDef crocoSlash = GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.CrocoSlash);
            // Replaces the slash's keyword list entirely rather than appending to it.
            crocoSlash.keywordTokens = new string[] { "KEYWORD_RAPID_REGEN_REFINERY" };

            // increase buff from notoking slash
            IL.RoR2.CharacterBody.RecalculateStats += CrocoRegenerationBuff;
            IL.EntityStates.Croco.Slash.OnMeleeHitAuthority += CrocoRegenerationSlashDuration;
        }

        private static void CrocoRegenerationBuff(ILContext il)
        {
            var cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(
                (x) => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("CrocoRegen"))
            ))
            {
                Debug.LogError($"RainstormRefinery.Survivors.Acrid.RegenerationBuff: CrocoRegenerationBuff hook failed");
                return;
            }

            // The search starts from the CrocoRegen load, so a 0.1 that appears earlier in
            // RecalculateStats is left untouched.
            cursor.TryGotoNext(
                MoveType.After,
                (x) => x.MatchLdcR4(0.1f)
            );

            // The pop discards the 0.1 that was just pushed, and the new constant takes its place,
            // so the stack depth stays the same for the instructions that follow.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 0.04f);
        }

        private static void CrocoRegenerationSlashDuration(ILContext il)
        {
            var cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(
                MoveType.After,
                (x) => x.MatchLdcR4(0.5f)
            ))
            {
                Debug.LogError($"RainstormRefinery.Survivors.Acrid.RegenerationBuff: CrocoRegenerationSlashDuration hook failed");
                return;
            }
            // This is the same replacement as in the bite hook: the first 0.5 in
            // Slash.OnMeleeHitAuthority becomes 2.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 2f);
        }
    }
}
