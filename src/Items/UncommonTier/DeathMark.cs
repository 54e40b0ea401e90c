/*
 * Retunes DeathMark through two IL hooks. In ProcDeathMark, a 7.0 constant becomes 3.0, and 4.0 is
 * added a few instructions later. In TakeDamageProcess, the 1.5 constant is replaced by a computed
 * bonus. The bonus is 1, plus 0.3 on a marked victim, plus 0.05 per distinct debuff or active DoT
 * type for each DeathMark the attacker holds. The tuning statics are read on every hit.
 */
using System;
using System.Linq;
using System.Reflection;
using BepInEx.Configuration;
using RoR2;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class DeathMark
    {
        public static bool enabled = true;

        public static float deathMarkDamagePerDebuff = 0.05f;
        public static float deathMarkDamageOnMainDebuff = 0.3f;

        public DeathMark()
        {
            if (!enabled) return;

            ItemDef deathMark = AssetLibrary.ItemDef.DeathMark.Load<ItemDef>();
            deathMark.pickupToken += $"_REFINERY";
            deathMark.descriptionToken += $"_REFINERY";

            IL.RoR2.GlobalEventManager.ProcDeathMark += DeathMarkInfliction;
            IL.RoR2.HealthComponent.TakeDamageProcess += DeathMarkDamageBonus;
        }

        private static void DeathMarkInfliction(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(7.0f)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DeathMark: {nameof(DeathMarkInfliction)} hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 3.0f);

            // Moves past the next three instructions, then adds 4.0 to the value on top of the
            // stack.
            c.Index += 3;
            c.Emit(OpCodes.Ldc_R4, 4.0f);
            c.Emit(OpCodes.Add);
        }

        private static void DeathMarkDamageBonus(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("DeathMark"))))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DeathMark: {nameof(DeathMarkDamageBonus)} hook failed - Match 1");
                return;
            }
            // Skips the instruction after the buff load and swaps its result for 1, so the code
            // that follows sees 1 whether or not the victim has the buff.
            c.Index++;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(1.5f)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DeathMark: {nameof(DeathMarkDamageBonus)} hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Ldarg, 0);
            c.Emit(OpCodes.Ldloc_0); // locals (load local variable at index 0 to stack)
            BindingFlags all = (BindingFlags)(-1);
            // Local 0 is an instance of HealthComponent's nested type whose name contains both
            // markers. Its field containing attackerBody supplies the attacker, and the delegate
            // tolerates that value being null.
            c.Emit(OpCodes.Ldfld, typeof(HealthComponent).GetNestedTypes(all)
                .FirstOrDefault(type => type.Name.Contains("<>") && type.Name.Contains("DisplayClass"))
                .GetFields(all)
                .FirstOrDefault(field => field.Name.Contains("attackerBody")));
            // Ignores the incoming 1.5 and rebuilds the bonus from scratch. For example, a marked
            // victim with three debuff buffs and one active DoT, hit by an attacker holding two
            // items, gives 1 + 0.3 + 0.05×4×2 = 1.7. Each buff or DoT type counts once, however
            // many stacks it has.
            c.EmitDelegate<Func<float, HealthComponent, CharacterBody, float>>((damageBonus, self, attacker) =>
            {
                damageBonus = 1;
                if (self.body.HasBuff(RoR2Content.Buffs.DeathMark))
                {
                    damageBonus += deathMarkDamageOnMainDebuff;
                }
                if (attacker && attacker.inventory)
                {
                    int itemCount = attacker.inventory.GetItemCountEffective(RoR2Content.Items.DeathMark);
                    if (itemCount > 0)
                    {
                        int distinctDebuffs = 0;
                        foreach (BuffIndex index in BuffCatalog.debuffBuffIndices)
                        {
                            if (self.body.HasBuff(index))
                            {
                                distinctDebuffs++;
                            }
                        }
                        // DoTs live on a separate DotController, so they are counted here, once
                        // per active DotIndex.
                        DotController dotController = DotController.FindDotController(self.gameObject);
                        if (dotController)
                        {
                            for (DotController.DotIndex index = 0; index < DotController.DotIndex.Count; ++index)
                            {
                                if (dotController.HasDotActive(index))
                                {
                                    distinctDebuffs++;
                                }
                            }
                        }

                        damageBonus += deathMarkDamagePerDebuff * distinctDebuffs * itemCount;
                    }
                }

                return damageBonus;
            });

            // Two instructions past the bonus, a branch is inserted that jumps to the label when
            // the victim lacks the DeathMark buff. This skips everything up to and including the
            // damageColorIndex store.
            c.Index += 2;
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<HealthComponent, bool>>(self =>
            {
                return self.body.HasBuff(RoR2Content.Buffs.DeathMark);
            });
            ILLabel label = c.DefineLabel();
            c.Emit(OpCodes.Brfalse, label);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchStfld<DamageInfo>("damageColorIndex")))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DeathMark: {nameof(DeathMarkDamageBonus)} hook failed - Match 3");
                return;
            }

            c.MarkLabel(label);
        }
    }
}
