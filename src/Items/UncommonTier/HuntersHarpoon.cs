/*
 * Reworks the MoveSpeedOnKill item and does nothing at all when enabled is false. A
 * RecalculateStats hook changes how the KillMoveSpeed buff count enters the speed formula. An
 * OnCharacterDeath hook runs a delegate that grants and extends KillMoveSpeed stacks itself, then
 * branches over the original code to the EffectData creation.
 */
using System;
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine.AddressableAssets;

namespace RainstormRefinery.Items.UncommonTier
{
    public class HuntersHarpoon
    {
        public static bool enabled = true;
        private const float speedBuffDurationPerStack = 0.75f; // 30 for 40 stacks, 60 for 80, 90 for 120
        public HuntersHarpoon()
        {
            if (!enabled)
            {
                return;
            }
            ItemDef huntersHarpoon = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.MoveSpeedOnKill);
            huntersHarpoon.descriptionToken += "_REFINERY";
            IL.RoR2.CharacterBody.RecalculateStats += HarpoonSpeedBonus;
            IL.RoR2.GlobalEventManager.OnCharacterDeath += HarpoonDurationRework;
        }

        private void HarpoonSpeedBonus(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(MoveType.Before, x => x.MatchLdsfld(typeof(DLC1Content.Buffs).GetField("KillMoveSpeed"))))
            {
                Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonSpeedBonus hook failed - Match 1");
            }
            else if (!c.TryGotoNext(MoveType.Before, x => x.MatchMul()))
            {
                Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonSpeedBonus hook failed - Match 2");
            }
            else
            {
                // The delegate is inserted just before the multiplication, so the operand on top
                // of the stack becomes 1 or 0; the term no longer grows with the number of stacks.
                c.EmitDelegate<Func<float, float>>((buffCount) =>
                {
                    // simply not cancel the movespeed gained from harpoons.
                    if (buffCount > 0) // keep the 15% and return in the case they have stacks of the buff.
                    {
                        return 1f;
                    }
                    return 0f;
                });
                // Searches backward from the inserted delegate to the nearest preceding 0.25f and
                // replaces it with 1.
                if (!c.TryGotoPrev(MoveType.After, x => x.MatchLdcR4(0.25f))) // set the opposite of current move speed
                {
                    Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonSpeedBonus hook failed - Match 3");
                }
                else
                {
                    c.Emit(OpCodes.Pop);
                    c.Emit(OpCodes.Ldc_R4, 1f);
                }
            }
        }

        private void HarpoonDurationRework(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Local indexes are captured from the first stores after the attackerBody and
            // MoveSpeedOnKill loads, so the delegate reads the attacker body and item count that
            // the original method already computed.
            int attackerVar = -1;
            if (!c.TryGotoNext(x => x.MatchLdfld<DamageReport>("attackerBody")))
            {
                Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonDurationRework hook failed - Match 1");
            }
            else if (!c.TryGotoNext(x => x.MatchStloc(out attackerVar)))
            {
                Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonDurationRework hook failed - Match 2");
            }
            else
            {
                int itemCountVar = -1;
                if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("MoveSpeedOnKill"))))
                {
                    Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonDurationRework hook failed - Match 3");
                }
                else if (!c.TryGotoNext(x => x.MatchStloc(out itemCountVar)))
                {
                    Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonDurationRework hook failed - Match 4");
                }
                else
                {
                    // Skips four instructions past the item-count store before inserting the call;
                    // this offset depends on the original instruction layout.
                    c.Index += 4;
                    c.Emit(OpCodes.Ldloc, attackerVar);
                    c.Emit(OpCodes.Ldloc, itemCountVar);

                    c.EmitDelegate<Func<CharacterBody, int, bool>>((attackerBody, itemCount) =>
                    {
                        // One stack gives 0.75 × 2 = 1.5 seconds, and three stacks give 0.75 × 4 =
                        // 3 seconds.
                        float totalDuration = speedBuffDurationPerStack * (1 + itemCount);
                        int previousBuffCount = attackerBody.GetBuffCount(DLC1Content.Buffs.KillMoveSpeed);
                        // The current stack count plus the new duration is compared with 25. With
                        // 24 stacks and 1.5 seconds the sum is 25.5, so all stacks are cleared and
                        // refilled as 25 stacks timed 1 to 25 seconds.
                        if (attackerBody.GetBuffCount(DLC1Content.Buffs.KillMoveSpeed) + totalDuration > 25f)
                        {
                            attackerBody.ClearTimedBuffs(DLC1Content.Buffs.KillMoveSpeed);
                            for (int i = 0; i < 25; i++)
                            {
                                attackerBody.AddTimedBuff(DLC1Content.Buffs.KillMoveSpeed, i + 1);
                            }
                        }
                        else
                        {
                            // minTimer ends as the smallest existing KillMoveSpeed timer below 1
                            // second, or stays 1 when none is shorter. Every existing stack is
                            // extended by totalDuration along the way.
                            float minTimer = 1f;
                            if (previousBuffCount > 0)
                            {
                                for (int i = 0; i < attackerBody.timedBuffs.Count; i++)
                                {
                                    if (attackerBody.timedBuffs[i].buffIndex == DLC1Content.Buffs.KillMoveSpeed.buffIndex)
                                    {
                                        if (attackerBody.timedBuffs[i].timer < minTimer)
                                        {
                                            minTimer = attackerBody.timedBuffs[i].timer;
                                        }
                                        attackerBody.timedBuffs[i].timer += totalDuration;
                                    }
                                }
                            }
                            for (float f = minTimer + totalDuration - 1; f > 0; f--) // Could be an issue if adding a full 30 seconds but shouldn't
                            {
                                // With no prior stacks and 1.5 seconds, f runs 1.5 then 0.5,
                                // adding two stacks with those durations.
                                attackerBody.AddTimedBuff(DLC1Content.Buffs.KillMoveSpeed, f);
                            }
                        }

                        return true;
                    });

                    // The delegate always returns true, so this branch always jumps to the label
                    // marked at the EffectData construction, skipping the original instructions
                    // between the insertion point and there.
                    ILLabel label = c.DefineLabel();
                    c.Emit(OpCodes.Brtrue, label);
                    if (!c.TryGotoNext(x => x.MatchNewobj<EffectData>()))
                    {
                        Debug.LogError($"{typeof(HuntersHarpoon)}: HarpoonDurationRework hook failed - Match 5");
                    }
                    else
                    c.MarkLabel(label);
                }
                
            }
        }
    }
}
