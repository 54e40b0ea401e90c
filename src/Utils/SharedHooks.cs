/*
 * Collects gameplay handlers in static multicast delegate fields and wires each one to a game
 * event or On hook. Other code adds handlers before Setup runs; Setup subscribes only the fields
 * that are non-null at that moment. Handlers added later are reached only if their event was
 * already subscribed, because each wrapper reads the field at call time. Each wrapper runs on the
 * server only and checks that bodies or attackers exist before forwarding. Two IL edits also
 * change game methods: one lets listed buffs take the branch the game uses for Overheat when a
 * timed buff is added, and the other, always installed, adds a lethal-damage health gate in
 * TakeDamageProcess.
 */
using HG;
using MonoMod.Cil;
using RoR2;
using System;
using System.Collections.Generic;
using Mono.Cecil.Cil;
using UnityEngine.Networking;
using static RainstormRefinery.Items.CommonTier.CommonItemsRefined;
using R2API;
using static R2API.RecalculateStatsAPI;
using RainstormRefinery.Survivors.Seeker;
using MonoMod.RuntimeDetour;
using UnityEngine;

namespace RainstormRefinery.Utils {
    public class SharedHooks
    {
        /// <summary>
        /// Handlers receive the sender's inventory, which the wrapper has already checked to exist.
        /// </summary>
        public delegate void Handle_GetStatCoefficients(CharacterBody sender, StatHookEventArgs args, Inventory inventory);
        public static Handle_GetStatCoefficients Handle_GetStatCoefficients_Actions;
        public delegate void Handle_GlobalKillEvent(DamageReport damageReport);
        public static Handle_GlobalKillEvent Handle_GlobalKillEvent_Actions;
        public delegate void Handle_GlobalDamageEvent(DamageReport damageReport);
        public static Handle_GlobalDamageEvent Handle_GlobalDamageEvent_Actions;
        public delegate void Handle_GlobalHitEvent(CharacterBody victim, CharacterBody attacker, DamageInfo damageInfo);
        public static Handle_GlobalHitEvent Handle_GlobalHitEvent_Actions;
        public delegate void Handle_CharacterMaster_OnBodyDeath(CharacterMaster master, CharacterBody body);
        public static Handle_CharacterMaster_OnBodyDeath Handle_CharacterMaster_OnBodyDeath_Actions;
        public delegate void Handle_GlobalInventoryChangedEvent(CharacterBody self);
        public static Handle_GlobalInventoryChangedEvent Handle_GlobalInventoryChangedEvent_Actions;
        public delegate void Handle_PreTakeDamageProcessEvent(HealthComponent self, ref DamageInfo damageInfo);
        public static Handle_PreTakeDamageProcessEvent Handle_PreTakeDamageProcess_Actions;
        public delegate void Handle_PostTakeDamageProcessEvent(HealthComponent self, DamageInfo damageInfo, CharacterBody attackerBody);
        public static Handle_PostTakeDamageProcessEvent Handle_PostTakeDamageProcess_Actions;
        public delegate void Handle_AddRefreshBuffStackBuffs(ILContext il);
        /// <summary>
        /// Buffs that should take the Overheat branch in AddTimedBuffInternal; the IL hook is
        /// installed only if this list holds at least one buff when Setup runs.
        /// </summary>
        public static List<BuffDef> List_AddRefreshBuffStackBuffs = new List<BuffDef>();
        /// <summary>
        /// Each condition is checked only once, so every handler and buff entry must be registered
        /// before this call.
        /// </summary>
        public static void Setup()
        {
            if (Handle_GetStatCoefficients_Actions != null)
            {
                RecalculateStatsAPI.GetStatCoefficients += GetStatCoefficients;
            }
            if (Handle_GlobalKillEvent_Actions != null)
            {
                GlobalEventManager.onDeathProcServer += GlobalEventManager_onCharacterDeathGlobal;
            }
            if (Handle_GlobalDamageEvent_Actions != null)
            {
                GlobalEventManager.onServerDamageDealt += GlobalEventManager_DamageDealt;
            }
            if (Handle_GlobalHitEvent_Actions != null)
            {
                On.RoR2.GlobalEventManager.OnHitEnemy += GlobalEventManager_HitEnemy;
            }
            if (Handle_GlobalInventoryChangedEvent_Actions != null)
            {
                CharacterBody.onBodyInventoryChangedGlobal += GlobalEventManager_OnInventoryChanged;
            }
            if (Handle_CharacterMaster_OnBodyDeath_Actions != null)
            {
                On.RoR2.CharacterMaster.OnBodyDeath += CharacterMaster_OnBodyDeath;
            }
            if (Handle_PreTakeDamageProcess_Actions != null)
            {
                // Pre and post handlers may both hook TakeDamageProcess; the pre wrapper runs its
                // handlers before orig and the post wrapper runs after it.
                On.RoR2.HealthComponent.TakeDamageProcess += HealthComponent_PreTakeDamageProcess;
            }
            if (Handle_PostTakeDamageProcess_Actions != null)
            {
                On.RoR2.HealthComponent.TakeDamageProcess += HealthComponent_PostTakeDamageProcess;
            }
            if (List_AddRefreshBuffStackBuffs.Count > 0)
            {
                IL.RoR2.CharacterBody.AddTimedBuffInternal += CharacterBody_AddTimedBuffInternal;
            }
            // Installed whatever is registered, since the health gate depends on configuration
            // flags read at damage time.
            IL.RoR2.HealthComponent.TakeDamageProcess += AddConditionalHealthGating;
        }


        #region Directories
        #region RecalculateStatsAPI.GetStatCoefficients
        internal static void GetStatCoefficients(CharacterBody sender, StatHookEventArgs args)
        {
            // Unity's object truth test, so a missing or destroyed inventory skips the handlers.
            if (sender.inventory)
            {
                Handle_GetStatCoefficients_Actions(sender, args, sender.inventory);
            }
        }
        #endregion
        #region RoR2.GlobalEventManager
        #region onCharacterDeathGlobal
        internal static void GlobalEventManager_onCharacterDeathGlobal(DamageReport damageReport)
        {
            if (!NetworkServer.active)
            {
                return;
            }
            // Kills without both an attacker object and an attacker body, such as environmental
            // deaths, never reach the handlers.
            if (damageReport.attacker && damageReport.attackerBody)
            {
                Handle_GlobalKillEvent_Actions(damageReport);
            }
        }
        #endregion
        #region DamageDealt
        internal static void GlobalEventManager_DamageDealt(DamageReport damageReport)
        {
            if (!NetworkServer.active)
            {
                return;
            }
            if (damageReport.attacker && damageReport.attackerBody)
            {
                Handle_GlobalDamageEvent_Actions(damageReport);
            }
        }
        #endregion
        #region OnHitEnemy
        internal static void GlobalEventManager_HitEnemy(On.RoR2.GlobalEventManager.orig_OnHitEnemy orig, GlobalEventManager self, DamageInfo damageInfo, GameObject victim)
        {
            // orig runs first, so handlers see the state left by the game's own on-hit processing.
            orig(self, damageInfo, victim);
            if (!NetworkServer.active)
            {
                return;
            }
            if (victim && damageInfo.attacker)
            {
                var attacker = damageInfo.attacker.GetComponent<CharacterBody>();
                var victimBody = victim.GetComponent<CharacterBody>();
                if (attacker && victimBody)
                {
                    Handle_GlobalHitEvent_Actions(victimBody, attacker, damageInfo);
                }
            }
        }
        #endregion
        #endregion
        #region RoR2.CharacterMaster
        internal static void CharacterMaster_OnBodyDeath(On.RoR2.CharacterMaster.orig_OnBodyDeath orig, CharacterMaster self, CharacterBody body)
        {
            orig(self, body);

            if (!NetworkServer.active)
            {
                return;
            }
            Handle_CharacterMaster_OnBodyDeath_Actions(self, body);
        }
        #endregion
        #region RoR2.CharacterBody.onBodyInventoryChangedGlobal
        internal static void GlobalEventManager_OnInventoryChanged(CharacterBody self)
        {
            if (!NetworkServer.active)
            {
                return;
            }
            Handle_GlobalInventoryChangedEvent_Actions(self);
        }
        #endregion
        #region TakeDamageProcess
        internal static void HealthComponent_PreTakeDamageProcess(On.RoR2.HealthComponent.orig_TakeDamageProcess orig, HealthComponent self, DamageInfo damageInfo)
        {
            if (NetworkServer.active)
            {
                // Passed by ref, so a handler can substitute a different DamageInfo object that
                // orig then receives.
                Handle_PreTakeDamageProcess_Actions(self, ref damageInfo);
            }
            orig(self, damageInfo);
        }
        internal static void HealthComponent_PostTakeDamageProcess(On.RoR2.HealthComponent.orig_TakeDamageProcess orig, HealthComponent self, DamageInfo damageInfo)
        {
            orig(self, damageInfo);
            if (NetworkServer.active)
            {
                // Rejected hits and bodies holding HiddenRejectAllDamage dealt no damage, so no
                // handlers run.
                if (self.body.HasBuff(DLC2Content.Buffs.HiddenRejectAllDamage) || damageInfo.rejected)
                {
                    return; // No damage, this is from shadow clone or detached segment of rex herself
                }
                else if (self.alive && !self.godMode && self.ospTimer <= 0)
                {
                    // attackerBody stays null when there is no attacker or it has no
                    // CharacterBody, so handlers must accept null.
                    CharacterBody attackerBody = null;
                    if (damageInfo.attacker)
                    {
                        attackerBody = damageInfo.attacker.GetComponent<CharacterBody>();
                    }
                    Handle_PostTakeDamageProcess_Actions(self, damageInfo, attackerBody);
                }
            }
        }
        #endregion
        #region CharacterBody.AddTimedBuff
        internal static void CharacterBody_AddTimedBuffInternal(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // The cursor stops at the load of the Overheat buff field and then steps past it. The
            // emitted delegate consumes the buff and Overheat values on the stack and pushes a
            // bool. Remove then deletes the instruction that followed the load, so listed buffs
            // take the same path as Overheat.
            if (c.TryGotoNext(MoveType.AfterLabel, [
                x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("Overheat"))
                 ]
                ))
            {
                c.Index++;
                c.EmitDelegate<Func<BuffDef, BuffDef, bool>>((buffDef, overheatDef) =>
                {
                    if (List_AddRefreshBuffStackBuffs.Contains(buffDef))
                    {
                        return true;
                    }
                    return buffDef == overheatDef;
                });
                c.Remove();
            }
            else
            {
                // On a failed match the method is left as it was, and listed buffs behave as the
                // game defines.
                Debug.LogError("RainstormRefinery.Utils.SharedHooks: " + "Handle_AddRefreshBuffStackBuffs hook failed");
            }
        }
        #endregion
        #region HealthComponent.TakeDamageProcess
        /// <summary>
        /// Finds the first shield field load, steps back to the nearest local load to capture that
        /// local's index as damageID, then walks forward past unstableTransmitter to the next
        /// damageType load. The gate is inserted just before that load. Each match depends on the
        /// one before it, and any failure logs which match failed and leaves the method unchanged.
        /// </summary>
        internal static void AddConditionalHealthGating(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            int damageID = -1;
            if (!c.TryGotoNext([
                x => x.MatchLdfld<HealthComponent>("shield")
                 ]
                ))
            {
                Debug.LogError("RainstormRefinery.Utils.SharedHooks: " + "AddConditionalHealthGating hook failed - Match 1");
            }
            else if (!c.TryGotoPrev([
                x => x.MatchLdloc(out damageID)
                 ]
                ))
            {
                Debug.LogError("RainstormRefinery.Utils.SharedHooks: " + "AddConditionalHealthGating hook failed - Match 2");
            }
            else if (!c.TryGotoNext([
                x => x.MatchLdfld<HealthComponent.ItemCounts>("unstableTransmitter")
                 ]
                ))
            {
                Debug.LogError("RainstormRefinery.Utils.SharedHooks: " + "AddConditionalHealthGating hook failed - Match 3");
            }
            else if (!c.TryGotoNext([
                x => x.MatchLdfld<DamageInfo>("damageType")
                 ]
                ))
            {
                Debug.LogError("RainstormRefinery.Utils.SharedHooks: " + "AddConditionalHealthGating hook failed - Match 4");
            }
            else
            {
                // Pushes the HealthComponent (this) and the DamageInfo argument for the delegate.
                c.Emit(OpCodes.Ldarg, 0);
                c.Emit(OpCodes.Ldarg, 1);
                c.EmitDelegate<Func<HealthComponent, DamageInfo, bool>>((self, damageInfo) =>
                {
                    // True when the NonLethal bit is clear, so the gate only applies to hits that
                    // can kill.
                    return (ulong)(damageInfo.damageType & DamageType.NonLethal) == 0;
                });

                // used to denote where we jump if the damage is non-lethal
                ILLabel jumpLabel = c.DefineLabel();
                c.Emit(OpCodes.Brfalse, jumpLabel);
                /* I need to emit delegate here since
                 *  Returning will consume stack (since it does damageTaken =).
                 */
                c.Emit(OpCodes.Ldarg, 0);
                // Loads the local captured in match 2, the damage about to be applied.
                c.Emit(OpCodes.Ldloc, damageID);
                c.EmitDelegate<Func<HealthComponent, float, float>>((self, damageTaken) =>
                {
                    // Power Elixir doesn't have a ISOTonic, Hold On Isotope or BBB item behavior
                    if (self.health - damageTaken < 1)
                    {
                        // The elixir gate requires healingPotion stacks, no HealingDisabled buff
                        // and a false result from IsHealthBelowThreshold at 0.5.
                        if (powerElixirHealthGateEnabled && self.itemCounts.healingPotion > 0 && !self.body.HasBuff(RoR2Content.Buffs.HealingDisabled) && !self.IsHealthBelowThreshold(self.health, 0.5f))
                        {
                            return self.health - 2;
                        }
                        else if (SeekerRevive.enabled && self.body.HasBuff(DLC2Content.Buffs.RevitalizeBuff))
                        {
                            // The revive path runs SeekerRevive's saving grace on this body, then
                            // clamps the damage the same way.
                            SeekerRevive.TriggerSavingGraceOnSelf(self);
                            return self.health - 2;
                        }
                    }
                    return damageTaken;
                });
                // The result overwrites the damage local; the non-lethal jump lands after this
                // store, so that path leaves the local untouched.
                c.Emit(OpCodes.Stloc, damageID);
                c.MarkLabel(jumpLabel);
            }
        }
        #endregion
        #endregion
    }
}
