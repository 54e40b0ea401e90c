/*
 * Reworks the drop roll in GlobalEventManager.OnCharacterDeath for the item loaded as
 * ItemDropChanceOnKill, which also gets the Cleansable tag and a description token suffix. The IL
 * hook finds the item's field load, then the next isElite getter call. It overwrites two values
 * pushed after that call with 0 and 3, then rolls the chance produced by the next add with
 * Util.CheckRoll. Finally it branches past the original local roll call so that the new result is
 * used instead.
 */
using HarmonyLib;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using UnityEngine;
using System.Text.RegularExpressions;
using System;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class SonorousWhispers
    {
        public SonorousWhispers()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ItemDropChanceOnKill);
            item.descriptionToken += "_REFINERY";
            SneedUtils.AddItemTag(item, ItemTag.Cleansable);

            IL.RoR2.GlobalEventManager.OnCharacterDeath += SonorousWhispersTweaks;
        }

        private void SonorousWhispersTweaks(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Matches a call to the LocalCheckRoll method nested in OnCharacterDeath, the roll
            // this hook bypasses.
            Func<Instruction, bool> LocalCheckRollMatch = x => x.MatchCallOrCallvirt(AccessTools.Method(typeof(GlobalEventManager), "<OnCharacterDeath>g__LocalCheckRoll|37_0"));
            if (!c.TryGotoNext(MoveType.Before,
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Items).GetField("ItemDropChanceOnKill"))
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.SonorousWhispers: SonorousWhispersTweaks hook failed - Match 1");
                return;
            }
            else
            {
                if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchCallvirt<CharacterBody>("get_isElite")
                ))
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.SonorousWhispers: SonorousWhispersTweaks hook failed - Match 2");
                    return;
                }

                // Moves two instructions past the isElite call. The pop then discards whatever the
                // second of them pushed, and 0 takes its place.
                c.Index += 2;
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 0f);

                // One instruction further on, the value just pushed is likewise replaced with 3.
                c.Index += 1;
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 3f);

                c.GotoNext(MoveType.After,
                    x => x.MatchAdd()
                );
                // Consumes the float produced by the add and leaves the roll's bool on the stack.
                c.EmitDelegate<Func<float,bool>> ((chance) =>
                {
                    return Util.CheckRoll(chance);
                });

                var jumpLabel = il.DefineLabel();
                // Jumps over the original argument setup and the local roll call. The label placed
                // after that call makes the delegate's bool stand in for its result.
                c.Emit(OpCodes.Br, jumpLabel);

                c.Emit(OpCodes.Ldc_R4, 0f);
                
                if (!c.TryGotoNext(MoveType.After,
                    LocalCheckRollMatch
                ))
                {
                    Debug.LogError("RainstormRefinery.Items.LegendaryTier.SonorousWhispers: SonorousWhispersTweaks hook failed - Match 3");
                    return;
                }
                c.MarkLabel(jumpLabel);
                
        }
        }
    }
}
