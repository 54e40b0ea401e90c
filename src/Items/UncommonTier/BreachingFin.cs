/*
 * Reworks the knockback-on-hit item into a chance-based trigger with a per-target immunity. In the
 * incoming damage path the first value stored after the item lookup is forced to false, and the
 * next one comes from a delegate that rolls an 8% chance through the attacker's master, refusing
 * victims that carry the immunity buff or the juggle count buff. The item's cooldown is forced to
 * zero and its per-body FixedUpdate is skipped, while a hook on a CharacterBody routine found by
 * name gives the body 10 s of immunity when that routine reaches its first return. Damage added
 * per juggle is also replaced with 0.2.
 */
using System;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using static RainstormRefinery.Utils.AssetLibrary.BuffDef;

namespace RainstormRefinery.Items.UncommonTier
{
    public class BreachingFin
    {
        /// <summary>
        /// When false, the constructor returns before loading anything, so no buff is created and
        /// no hooks are attached.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// While a body has this buff the reworked trigger never fires against it; the clear hook
        /// grants it for 10 s.
        /// </summary>
        public static BuffDef juggleImmuneBuff;
        /// <summary>
        /// Percent chance passed to Util.CheckRoll together with the attacker's master.
        /// </summary>
        private const float knockbackProcChance = 8f;

        public BreachingFin()
        {
            if (!enabled) return;

            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.KnockBackHitEnemies);
            SneedUtils.RemoveItemTag(itemDef, (ItemTag)23);
            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY";

            juggleImmuneBuff = SneedUtils.CreateBuffDef("bdJuggleImmune <RainstormRefinery>", false, false, false, false, Color.white, GetAssetPaths.Load<BuffDef>(bdKnockBackUnavailable).iconSprite, true);

            //Buff cooldown is moved to on-hit.
            //There would otherwise be a weird window where the buff would overlap, and further hits would not apply the buff,
            //which can cause weird interactions with Less Is More and other effects.
            On.RoR2.KnockbackFinBodyBehavior.FixedUpdate += BreachingFinDisablePlayerBuffs;
            On.RoR2.KnockbackFinUtil.GetCooldown += BreachingFinDisableCooldown;
            IL.RoR2.HealthComponent.TakeDamageProcess += BreachingFinReworkedTrigger;

            // If no method has this exact name, an error is logged and the constructor returns,
            // which also skips the ModifyDamageInfo hook registered below.
            var clearFunction = HarmonyLib.AccessTools.Method(typeof(CharacterBody), "<UpdateKnockBackHitVisualsAndGracePeriod>g__Clear|709_0");
            if (clearFunction == null)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: Missing method hook");
                return;
            }
            ILHook clearHook = new ILHook(clearFunction, (il) =>
            {
                ILCursor c = new ILCursor(il);
                if (!c.TryGotoNext(
                    x => x.MatchRet()
                    ))
                {
                    Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinIndividualCooldown hook failed");
                    return;
                }
                // Argument 0 is the body the routine runs on; it receives the immunity buff right
                // before the first return.
                c.Emit(OpCodes.Ldarg_0);
                c.EmitDelegate<Action<CharacterBody>>((self) =>
                {
                    self.AddTimedBuff(juggleImmuneBuff, 10f);
                });
            });
            clearHook.Apply();

            IL.RoR2.KnockbackFinUtil.ModifyDamageInfo += BreachingFinDamageBuff;
        }

        /// <summary>
        /// Right after the damageAddPerJuggle load, pops that value and pushes 0.2, so
        /// ModifyDamageInfo uses 0.2 in its place.
        /// </summary>
        private void BreachingFinDamageBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(RoR2.KnockbackFinUtil).GetField("damageAddPerJuggle"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinDamageBuff hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.2f);
        }

        //Buff cooldown is moved to on-hit.
        //There would otherwise be a weird window where the buff would overlap, and further hits would not apply the buff,
        //which can cause weird interactions with Less Is More and other effects.
        private float BreachingFinDisableCooldown(On.RoR2.KnockbackFinUtil.orig_GetCooldown orig, int stacks)
        {
            // Zero for every stack count; the spacing between triggers comes from juggleImmuneBuff
            // instead.
            return 0f;
        }

        //We don't want player characters to have access to the buff, so they can't cycle it.
        private void BreachingFinDisablePlayerBuffs(On.RoR2.KnockbackFinBodyBehavior.orig_FixedUpdate orig, KnockbackFinBodyBehavior self)
        {
            // Returns without calling orig, so none of the original per-body update runs.
            return;
        }

        /// <summary>
        /// Makes three replacements after the item load: the next stored value becomes false, the
        /// one after that becomes the delegate's roll result, and the next constant 2 is pushed as
        /// 1. Each step logs an error and stops if its pattern is missing, keeping the edits
        /// already made.
        /// </summary>
        private static void BreachingFinReworkedTrigger(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Items).GetField("KnockBackHitEnemies"))
            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinReworkedTrigger hook failed - Match 1");
                return;
            }
            int flagFalse = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out flagFalse)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinReworkedTrigger hook failed - Match 2");
                return;
            }

            // Pops the value about to be stored and stores 0 instead.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4_0);
            int flagRoll = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out flagRoll)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinReworkedTrigger hook failed - Match 3");
                return;
            }

            // The pending value is dropped and replaced by the delegate's result, computed from
            // the health component, argument 0, and the damage info, argument 1.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldarg, 0);
            c.Emit(OpCodes.Ldarg, 1);
            c.EmitDelegate<Func<HealthComponent, DamageInfo, bool>>((self, damageInfo) =>
            {
                // self is the victim's HealthComponent, so both checks read the target's buffs,
                // not the attacker's.
                if (self.body.HasBuff(juggleImmuneBuff) || self.body.HasBuff(RoR2.DLC2Content.Buffs.KnockUpHitEnemiesJuggleCount))
                {
                    return false;
                }
                else
                {
                    // No attacker object, no CharacterBody on it, or no master all end in false
                    // without rolling.
                    CharacterBody attacker = damageInfo.attacker ? damageInfo.attacker.GetComponent<CharacterBody>() : null;
                    if (attacker && attacker.master && Util.CheckRoll(knockbackProcChance, attacker.master))
                    {
                        return true;
                    }
                }
                return false;
            });

            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(2)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.BreachingFin: BreachingFinReworkedTrigger hook failed - Match 4");
                return;
            }

            // Replaces the constant 2 with 1.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1);
        }
    }
}
