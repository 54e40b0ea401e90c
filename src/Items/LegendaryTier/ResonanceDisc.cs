/*
 * Changes the laser turbine item in two layers. Regardless of the enabled flag, the item is tagged
 * WorldUnique, AimState.OnEnter gets a narrower, distance-sorted target search, and
 * RechargeState.FixedUpdate expends the charge on the server once the kill-charge buff reaches the
 * required count. With enabled set, kill-charge stacks come from activating skills that have a
 * cooldown, and ExpendCharge only zeroes the buff. The recharge and beam state assets get new
 * field values, and LaserTurbineReworkHelper drains stacks after the holder stops dealing damage.
 * The enabled flag must be set before the constructor runs.
 */
using HarmonyLib;
using RoR2;
using RoR2.Items;
using EntityStates.LaserTurbine;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Utils;
using System.Linq;
using UnityEngine;
using System.Text.RegularExpressions;
using System;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class ResonanceDisc
    {
        /// <summary>
        /// Read only in the constructor, so changing it later does not affect hooks already added.
        /// </summary>
        public static bool enabled = true;

        public ResonanceDisc()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LaserTurbine);
            SneedUtils.AddItemTag(item, ItemTag.WorldUnique);

            IL.EntityStates.LaserTurbine.AimState.OnEnter += ImproveResonanceDiscTargeting;

            On.EntityStates.LaserTurbine.RechargeState.FixedUpdate += LaserTurbineMultiplayerFix;

            // Everything above applies with the rework off too, and everything below is the
            // rework.
            if (!enabled) return;

            item.pickupToken += "_REFINERY";
            item.descriptionToken += "_REFINERY";

            BuffDef killCharge = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdLaserTurbineKillCharge);
            killCharge.stackingDisplayMethod = BuffDef.StackingDisplayMethod.Number;

            // Field values are passed to the entity state assets as strings.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/LaserTurbine/EntityStates.LaserTurbine.RechargeState.asset", "killChargesRequired", "100");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/LaserTurbine/EntityStates.LaserTurbine.ReadyState.asset", "baseDuration", "0.25");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/LaserTurbine/EntityStates.LaserTurbine.ChargeMainBeamState.asset", "baseDuration", "0.25");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/LaserTurbine/EntityStates.LaserTurbine.FireMainBeamState.asset", "baseDuration", "1.5");

            // Lets LaserTurbineReworkHelper instances survive Awake. Without it they destroy
            // themselves.
            LaserTurbineReworkHelper.itemReworkEnabled = true;

            // The replacement never calls orig, so the original death handling in
            // LaserTurbineController does not run.
            On.RoR2.LaserTurbineController.OnCharacterDeathGlobalServer += LaserTurbineController_OnCharacterDeathGlobalServer;
            On.RoR2.LaserTurbineController.ExpendCharge += LaserTurbineController_ExpendCharge;
            On.RoR2.CharacterBody.OnSkillActivated += CharacterBody_OnSkillActivated;
        }

        private void ImproveResonanceDiscTargeting(ILContext il)
        {
            // The first store to local 0 holds the enemy team mask, as the delegate's TeamMask
            // parameter shows, and the injected search goes right after it.
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchStloc(0)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.ResonanceDisc: ImproveResonanceDiscTargeting hook failed - Match 1");
                return;
            }

            c.Emit(OpCodes.Ldarg_0);
            c.Emit(OpCodes.Ldloc, 0);
            // Searches half of targetAcquisitionRadius inside a 75-degree cone around the owner's
            // aim direction, nearest first, counting each entity once.
            c.EmitDelegate<Func<AimState, TeamMask, HurtBox[]>> ((self, enemyTeams) =>
            {
                var bullseyeSearch = new BullseyeSearch
                {
                    filterByDistinctEntity = true,
                    teamMaskFilter = enemyTeams,
                    searchOrigin = self.ownerBody.transform.position,
                    maxDistanceFilter = AimState.targetAcquisitionRadius * 0.5f,
                    queryTriggerInteraction = QueryTriggerInteraction.UseGlobal,
                    sortMode = BullseyeSearch.SortMode.Distance,
                    searchDirection = self.ownerBody.inputBank.aimDirection,
                    maxAngleFilter = 75f
                };
                bullseyeSearch.RefreshCandidates();
                var results = bullseyeSearch.GetResults().ToArray();
                return results;
            });
            // Writes the results into local 1, the slot the original search fills.
            c.Emit(OpCodes.Stloc, 1);

            // Skip the vanilla target search if any targets were found
            c.Emit(OpCodes.Ldloc, 1);
            c.EmitDelegate<Func<HurtBox[], bool>>((hurtboxes) =>
            {
                if (hurtboxes.Length != 0) return true;
                else return false;
            });

            ILLabel jumpLabel = c.DefineLabel();
            // With at least one target, this jumps past the original search. With none, the
            // original search runs and overwrites local 1.
            c.Emit(OpCodes.Brtrue, jumpLabel);

            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchStloc(1)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.ResonanceDisc: ImproveResonanceDiscTargeting hook failed - Match 2");
            }
            else
            {
                // The label sits just after the next store to local 1, so a taken branch resumes
                // as though the original search had produced the injected results.
                c.MarkLabel(jumpLabel);
            }
        }

        private void LaserTurbineMultiplayerFix(On.EntityStates.LaserTurbine.RechargeState.orig_FixedUpdate orig, EntityStates.LaserTurbine.RechargeState self)
        {
            // Runs the original first, then on the server expends the charge once the buff count
            // reaches killChargesRequired.
            orig(self);
            if (NetworkServer.active && self.ownerBody.GetBuffCount(RoR2Content.Buffs.LaserTurbineKillCharge) >= EntityStates.LaserTurbine.RechargeState.killChargesRequired)
            {
                self.laserTurbineController.ExpendCharge();
            }
        }

        private void LaserTurbineController_OnCharacterDeathGlobalServer(On.RoR2.LaserTurbineController.orig_OnCharacterDeathGlobalServer orig, LaserTurbineController self, DamageReport damageReport)
        {
            return;
        }

        private void LaserTurbineController_ExpendCharge(On.RoR2.LaserTurbineController.orig_ExpendCharge orig, LaserTurbineController self)
        {
            // Replaces the original without calling orig. Expending only resets the owner's charge
            // buff to zero on the server.
            if (NetworkServer.active && self.cachedOwnerBody)
            {
                self.cachedOwnerBody.SetBuffCount(RoR2Content.Buffs.LaserTurbineKillCharge.buffIndex, 0);
            }
        }

        private void CharacterBody_OnSkillActivated(On.RoR2.CharacterBody.orig_OnSkillActivated orig, CharacterBody self, GenericSkill skill)
        {
            orig.Invoke(self, skill);
            if (NetworkServer.active)
            {
                // Only holders of the item qualify, and only skills with a positive base cooldown.
                // A skill with the excluded name token never adds charges.
                if (self.inventory && self.inventory.GetItemCountEffective(RoR2Content.Items.LaserTurbine) > 0 && skill.baseRechargeInterval > 0 && skill.skillNameToken != "DRONETECH_PRIMARY_NAME")
                {
                    int currentBuffCount = self.GetBuffCount(RoR2Content.Buffs.LaserTurbineKillCharge);
                    // Charges are twice the base cooldown in seconds, truncated, so an 8 s skill
                    // adds 16. Multi-stock skills add a quarter of that, at least 1: 8 s gives 4
                    // and 1.5 s gives 1. A single-stock skill under 0.5 s adds 0.
                    int buffCountToAdd = (int)(2f * skill.baseRechargeInterval);
                    if (skill.rechargeStock > 1)
                    {
                        buffCountToAdd = Math.Max(1, (int)(0.5f * skill.baseRechargeInterval));
                    }

                    // Stacks are capped at 100.
                    self.SetBuffCount(RoR2Content.Buffs.LaserTurbineKillCharge.buffIndex, Math.Min(currentBuffCount + buffCountToAdd, 100));
                }
            }
        }

        public class LaserTurbineReworkHelper : RoR2.Items.BaseItemBodyBehavior
        {
            [ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef() => RoR2Content.Items.LaserTurbine;

            public static bool itemReworkEnabled = false;

            /// <summary>
            /// After the holder deals damage the drain waits 7 s, then removes one stack every 0.25
            /// s. A full 100 stacks empties in 25 s.
            /// </summary>
            private static float buffLossAfterDamageTime = 7f;
            private static float buffLossAfterLossTime = 0.25f;
            private float timer = 0f;

            private void Awake()
            {
                base.Awake();
                if (!itemReworkEnabled)
                {
                    UnityEngine.Object.Destroy(this); // Destroy itself if this item's rework is not enabled
                }
            }

            private void OnEnable()
            {
                timer = 0f;
                // The global event fires for all damage on the server, and the handler keeps only
                // this body's hits. The unsubscribe in OnDisable stops a disabled component from
                // still receiving it.
                GlobalEventManager.onServerDamageDealt += ResetLaserTurbineTimer;
            }

            private void ResetLaserTurbineTimer(DamageReport damageReport)
            {
                if (damageReport.attackerBody != null && damageReport.attackerBody == this.body)
                {
                    timer = buffLossAfterDamageTime;
                }
            }

            private void OnDisable()
            {
                timer = 0f;
                GlobalEventManager.onServerDamageDealt -= ResetLaserTurbineTimer;
                // Disabling the behavior also clears all charges.
                this.body.SetBuffCount(RoR2Content.Buffs.LaserTurbineKillCharge.buffIndex, 0);
            }

            private void FixedUpdate()
            {
                if (timer > 0)
                {
                    timer -= Time.fixedDeltaTime;
                }

                // Each removal restarts a 0.25 s wait, so at most one stack goes per interval.
                // Dealing damage again pushes the next removal back to 7 s.
                if (timer <= 0f && this.body.HasBuff(RoR2Content.Buffs.LaserTurbineKillCharge))
                {
                    timer = buffLossAfterLossTime;
                    this.body.RemoveBuff(RoR2Content.Buffs.LaserTurbineKillCharge);
                }
            }
        }
    }
}
