/*
 * Reworks how the War Cry item triggers: kills build up a short-lived counter, and the fourth
 * counted kill grants War Cry, replacing the item's original multi-kill grant. Every kill reported
 * through the shared kill event reaches BerserkPauldronBehavior, which stacks a 1.5 s buildup buff
 * until the count reaches four. IL hooks cut the original grant out of AddMultiKill, skip part of
 * the first-stack handling at the War Cry check, and in stat recalculation double two War Cry
 * values when the body also has TeamWarCry.
 */
using System;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using static RainstormRefinery.Utils.AssetLibrary.BuffDef;

namespace RainstormRefinery.Items.UncommonTier
{
    public class BerserkPauldron
    {
        public static BuffDef pauldronBuildupBuff;
        /// <summary>
        /// Each buildup stack lasts this long from the kill that added it.
        /// </summary>
        private const float pauldronBuildupDuration = 1.5f;

        public BerserkPauldron()
        {
            var penKills = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.WarCryOnMultiKill);
            penKills.descriptionToken += "_REFINERY";

            pauldronBuildupBuff = SneedUtils.CreateBuffDef("bdPauldronBuildup <RainstormRefinery>", true, false, false, false, new Color(0.6f, 0.55f, 0.45f), GetAssetPaths.Load<BuffDef>(bdWarCryBuff).iconSprite, false);

            SharedHooks.Handle_GlobalKillEvent_Actions += BerserkPauldronBehavior;
            IL.RoR2.CharacterBody.AddMultiKill += DisableBasePauldron;
            IL.RoR2.CharacterBody.OnBuffFirstStackGained += AllowWarCryStacking;
            IL.RoR2.CharacterBody.RecalculateStats += WarBuffEffects;

            SharedHooks.List_AddRefreshBuffStackBuffs.Add(pauldronBuildupBuff);
        }

        /// <summary>
        /// Buildup only counts while War Cry is not active. The stack count before this kill plus
        /// one is compared with 4: kills one to three each add a 1.5 s stack, and the fourth, with
        /// three stacks still alive, clears them and grants War Cry for 2 + 4 × item count seconds.
        /// Example: one item gives 6 s, three items give 14 s.
        /// </summary>
        private void BerserkPauldronBehavior(DamageReport damageReport)
        {
            CharacterBody attacker = damageReport.attackerBody;
            // A missing inventory counts as zero items, so nothing happens.
            int itemCount = attacker.inventory ? attacker.inventory.GetItemCountEffective(RoR2.RoR2Content.Items.WarCryOnMultiKill) : 0;
            if (itemCount > 0)
            {
                if (!attacker.HasBuff(RoR2Content.Buffs.WarCryBuff))
                {
                    int buildupCount = attacker.GetBuffCount(pauldronBuildupBuff);
                    if (++buildupCount >= 4)
                    {
                        attacker.ClearTimedBuffs(pauldronBuildupBuff);
                        attacker.AddTimedBuff(RoR2Content.Buffs.WarCryBuff, 2 + 4 * itemCount);
                    }
                    else
                    {
                        attacker.AddTimedBuff(pauldronBuildupBuff, pauldronBuildupDuration);
                    }
                }
            }
        }

        /// <summary>
        /// Steps back from the first inventory read to the instruction before it and emits an
        /// unconditional branch there, with its label placed just after the first AddTimedBuff
        /// call, so the original code from that point through that buff grant never runs.
        /// </summary>
        private void DisableBasePauldron(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>("get_inventory")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: DisableBasePauldron hook failed - Match 1");
                return;
            }
            c.Index--;
            ILLabel gotoGoblinAndBuffItemLabel = c.DefineLabel();
            c.Emit(OpCodes.Br, gotoGoblinAndBuffItemLabel);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCallOrCallvirt<CharacterBody>("AddTimedBuff")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: DisableBasePauldron hook failed - Match 2");
                return;
            }
            c.MarkLabel(gotoGoblinAndBuffItemLabel);
        }

        /// <summary>
        /// Before the WarCryBuff load, pops the value already on the stack and branches to a label
        /// set on the instruction just before the AffixEcho load, so execution reaching the War Cry
        /// check jumps past everything up to that point.
        /// </summary>
        private void AllowWarCryStacking(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("WarCryBuff"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: AllowWarCryStacking hook failed - Match 1");
                return;
            }

            c.Emit(OpCodes.Pop);
            ILLabel gotoBitfieldLabel = c.DefineLabel();
            c.Emit(OpCodes.Br, gotoBitfieldLabel);

            c.Emit(OpCodes.Ldarg_1);
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.JunkContent.Buffs).GetField("AffixEcho"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: AllowWarCryStacking hook failed - Match 2");
                return;
            }
            c.Index--;
            c.MarkLabel(gotoBitfieldLabel);
        }

        /// <summary>
        /// After each of the first two WarCryBuff loads, the next float constant (0.5, then 1) is
        /// passed with the body, argument 0, to a delegate, and the value it returns takes the
        /// constant's place.
        /// </summary>
        private void WarBuffEffects(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("WarCryBuff"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: WarBuffEffects hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.5f))
                )
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: WarBuffEffects hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((speedBoost, self) =>
            {
                // Doubles only when both War Cry and TeamWarCry are present: 0.5 becomes 1.0; with
                // either one missing it stays 0.5.
                if (self.HasBuff(RoR2Content.Buffs.WarCryBuff) && self.HasBuff(RoR2Content.Buffs.TeamWarCry))
                {
                    speedBoost *= 2;
                }
                return speedBoost;
            });

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("WarCryBuff"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: WarBuffEffects hook failed - Match 3");
                return;
            }
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(1f))
                )
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BerserkPauldron: WarBuffEffects hook failed - Match 4");
                return;
            }

            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((attackBoost, self) =>
            {
                // Same rule for the 1 constant: with both buffs it becomes 2.
                if (self.HasBuff(RoR2Content.Buffs.WarCryBuff) && self.HasBuff(RoR2Content.Buffs.TeamWarCry))
                {
                    attackBoost *= 2;
                }
                return attackBoost;
            });
        }
    }
}
