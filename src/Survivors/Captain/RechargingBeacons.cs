/*
 * When enabled, turns Captain's beacons into recharging skills with their own deployable slot.
 * Each of the four call-beacon skills regains 1 stock every 180 seconds. An IL hook moves
 * AddDeployable onto a new slot, limited to 1, or 2 with EquipmentMagazineVoid, for calls not made
 * from the specialBonusStockOverrideSkill slot. UpdateSkillOverrides is replaced, so both beacon
 * slots are always given a null override. The supply-drop menu is always allowed, and placement is
 * marked invalid while both slots are empty. With enabled false the constructor does nothing.
 */
using System;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using EntityStates.Captain.Weapon;
using R2API;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Captain 
{
    public class RechargingBeacons
    {
        /// <summary>
        /// Also read by ExtraBeaconCharges, so it must be set before either class is constructed.
        /// </summary>
        public static bool enabled;

        /// <summary>
        /// Assigned only when enabled; the AddDeployable delegate reads it on every call.
        /// </summary>
        public static DeployableSlot captainAltBeaconSlot;

        public RechargingBeacons() 
        {

            if (!enabled)
                return;

            CaptainSupplyDropSkillDef captainAltBeaconPrepSkillDef = AssetLibrary.CaptainSupplyDropSkillDef.PrepSupplyDrop.Load<CaptainSupplyDropSkillDef>();
            captainAltBeaconPrepSkillDef.skillDescriptionToken += "_REFINERY";
            // The limit depends only on EquipmentMagazineVoid; deployableCountMultiplier is
            // ignored. Example: one magazine gives 2, none gives 1.
            captainAltBeaconSlot = DeployableAPI.RegisterDeployableSlot((self, deployableCountMultiplier) => 
            {
                return self.inventory && self.inventory.GetItemCountEffective(DLC1Content.Items.EquipmentMagazineVoid) > 0 ? 2 : 1;
            });



            SkillDef charge1 = AssetLibrary.SkillDef.CallSupplyDropEquipmentRestock.Load<SkillDef>();
            // Each beacon skill regains a single stock per 180-second base recharge.
            charge1.rechargeStock = 1;
            charge1.baseRechargeInterval = 180;

            SkillDef charge2 = AssetLibrary.SkillDef.CallSupplyDropHacking.Load<SkillDef>();
            charge2.rechargeStock = 1;
            charge2.baseRechargeInterval = 180;

            SkillDef charge3 = AssetLibrary.SkillDef.CallSupplyDropHealing.Load<SkillDef>();
            charge3.rechargeStock = 1;
            charge3.baseRechargeInterval = 180;

            SkillDef charge4 = AssetLibrary.SkillDef.CallSupplyDropShocking.Load<SkillDef>();
            charge4.rechargeStock = 1;
            charge4.baseRechargeInterval = 180;

            IL.EntityStates.Captain.Weapon.CallSupplyDropBase.OnEnter += CallSupplyDropBase_OnEnter;
            On.RoR2.CaptainSupplyDropController.UpdateSkillOverrides += UpdateSkillOverrides;
            On.RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData.CheckForSupplyDropAvailable += AlwaysAllowSupplyDropMenu;

            On.EntityStates.Captain.Weapon.SetupSupplyDrop.Update += SupplyDropNoStocks;
        }

        private void CallSupplyDropBase_OnEnter(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The cursor stops before the AddDeployable call, where the slot argument is on top of
            // the stack, so the delegate can swap it together with the state loaded from argument
            // 0.
            if (c.TryGotoNext(
            x => x.MatchCallOrCallvirt<CharacterMaster>("AddDeployable")
            ))
            {
                c.Emit(OpCodes.Ldarg, 0);


                c.EmitDelegate<Func<int, EntityStates.Captain.Weapon.CallSupplyDropBase, int>>((deployableSlot, self) =>
                {
                   // Calls made from the specialBonusStockOverrideSkill slot keep their original
                   // slot; any other activator is counted against captainAltBeaconSlot.
                   if (self.activatorSkillSlot != self.characterBody.skillLocator.specialBonusStockOverrideSkill) {
                        deployableSlot = (int)captainAltBeaconSlot;

                    }

                    return deployableSlot;
                });
            }
            else 
            {
                // If the call isn't found, OnEnter is left unchanged and only the error is logged.
                Debug.LogError("RainstormRefinery.Survivors.Captain.ExtraBeaconCharges: CaptainBeaconLimit hook failed");
            }
        }

        /// <summary>
        /// Replaces the original without calling orig. It returns early when the component is
        /// disabled or the body has DisableAllSkills. Otherwise it still computes and syncs the
        /// enabled-skills mask, then applies a null override to both supply-drop slots.
        /// </summary>
        private void UpdateSkillOverrides(On.RoR2.CaptainSupplyDropController.orig_UpdateSkillOverrides orig, CaptainSupplyDropController self) 
        {
            SkillDef overrideSkillDef = null;
            bool hasBuff = self.characterBody.HasBuff(RoR2.DLC2Content.Buffs.DisableAllSkills.buffIndex);
            if (!self.enabled || hasBuff)
            {
                return;
            }
            else
            {
                byte skillsMask = 0;
                if (self.hasEffectiveAuthority)
                {
                    byte newSkillsMask = 0;
                    // A bit is set when its slot has stock or has no skill def. Example: slot 1
                    // empty with a def and slot 2 with 1 stock gives mask 2.
                    if (self.supplyDrop1Skill.stock > 0 || !self.supplyDrop1Skill.skillDef)
                    {
                        newSkillsMask |= 1;
                    }
                    if (self.supplyDrop2Skill.stock > 0 || !self.supplyDrop2Skill.skillDef)
                    {
                        newSkillsMask |= 2;
                    }
                    if (newSkillsMask != self.authorityEnabledSkillsMask)
                    {
                        self.authorityEnabledSkillsMask = newSkillsMask;
                        // The server writes the networked mask directly, while a client sends it
                        // by command.
                        if (NetworkServer.active)
                        {
                            self.NetworknetEnabledSkillsMask = self.authorityEnabledSkillsMask;
                        }
                        else
                        {
                            self.CallCmdSetSkillMask(self.authorityEnabledSkillsMask);
                        }
                    }
                    skillsMask = self.authorityEnabledSkillsMask;
                }
                else
                {
                    skillsMask = self.netEnabledSkillsMask;
                }

                self.SetSkillOverride(ref self.currentSupplyDrop1SkillDef, overrideSkillDef, self.supplyDrop1Skill);
                self.SetSkillOverride(ref self.currentSupplyDrop2SkillDef, overrideSkillDef, self.supplyDrop2Skill);
            }
        }

        private bool AlwaysAllowSupplyDropMenu(On.RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData.orig_CheckForSupplyDropAvailable orig, CaptainSupplyDropSkillDef.InstanceData self) 
        {
            // Ignores orig, so the supply-drop menu opens whether or not a drop is available.
            return true;
        }

        //Marks the blueprint placement as invalid if you have no stocks.
        private void SupplyDropNoStocks(On.EntityStates.Captain.Weapon.SetupSupplyDrop.orig_Update orig, SetupSupplyDrop self)
        {
            orig(self);

            // Runs after orig's own update so this invalid push overrides it, and only when both
            // slots are at zero.
            if(self.skillLocator.primary.stock == 0 && self.skillLocator.secondary.stock == 0) 
            {
                self.blueprints.PushState(self.currentPlacementInfo.position, self.currentPlacementInfo.rotation, false);
            }
        }
    }
}
