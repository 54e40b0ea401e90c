/*
 * Raises Captain's beacon deployable limit and keeps the two beacon skill slots in step. An IL
 * hook passes the constant that follows the MinorConstructOnKill check in
 * GetDeployableSameSlotLimit through a delegate. The delegate lowers it to 1 in recharging mode
 * and adds 1 when the master holds EquipmentMagazineVoid. The SetupSupplyDrop hooks are chosen
 * from RechargingBeacons.enabled at construction. Recharging mode copies max stock and recharge
 * interval from the primary slot to the secondary. Otherwise, stocks are equalized upward on enter
 * and back down on exit.
 */
using System;
using System.Linq;
using RoR2;
using RoR2.Skills;
using EntityStates.Captain.Weapon;
using UnityEngine;
using R2API;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Survivors.Captain 
{
    public class ExtraBeaconCharges
    {
        public ExtraBeaconCharges() 
        {
            IL.RoR2.CharacterMaster.GetDeployableSameSlotLimit += CaptainBeaconLimit;

            // The hook choice is fixed at construction, while the IL delegate reads the flag on
            // every call.
            if (RechargingBeacons.enabled) {
                On.EntityStates.Captain.Weapon.SetupSupplyDrop.OnEnter += RechargingBeaconsGrantEqualStocks;
            } else {
                On.EntityStates.Captain.Weapon.SetupSupplyDrop.OnEnter += GrantEqualStocks;
                On.EntityStates.Captain.Weapon.SetupSupplyDrop.OnExit += DeductExtraStocks;
            }
        }

        void RechargingBeaconsGrantEqualStocks(On.EntityStates.Captain.Weapon.SetupSupplyDrop.orig_OnEnter orig, EntityStates.Captain.Weapon.SetupSupplyDrop self)
        {
            orig(self);

            // After the original enter, the secondary slot takes the primary's capacity and
            // cooldown, so both beacon slots behave the same.
            self.skillLocator.secondary.maxStock = self.skillLocator.primary.maxStock;
            self.skillLocator.secondary.finalRechargeInterval = self.skillLocator.primary.finalRechargeInterval;
        }

        //Grant base max stocks
        void GrantEqualStocks(On.EntityStates.Captain.Weapon.SetupSupplyDrop.orig_OnEnter orig, EntityStates.Captain.Weapon.SetupSupplyDrop self)
        {
            orig(self);

            // Only with EquipmentMagazineVoid, and only when the primary slot has stock, do both
            // slots take the larger stock. Example: primary 2, secondary 0 gives both 2.
            if (self.characterBody.inventory && self.characterBody.inventory.GetItemCountEffective(DLC1Content.Items.EquipmentMagazineVoid) > 0) 
            {
                self.skillLocator.secondary.maxStock = self.skillLocator.primary.maxStock;
                if (self.skillLocator.primary.stock > 0 && self.skillLocator.primary.stock > 0)
                {
                    int stockAmount = Math.Max(self.skillLocator.primary.stock, self.skillLocator.secondary.stock);
                    self.skillLocator.primary.stock = stockAmount;
                    self.skillLocator.secondary.stock = stockAmount;
                }
                    

            }
        }

        //Take away the extra stock
        void DeductExtraStocks(On.EntityStates.Captain.Weapon.SetupSupplyDrop.orig_OnExit orig, EntityStates.Captain.Weapon.SetupSupplyDrop self)
        {
            // The reverse of the enter hook: both slots drop to the smaller stock, for example
            // primary 1, secondary 2 gives both 1. This runs before orig, so the original exit
            // sees the equalized values.
            if (self.characterBody.inventory && self.characterBody.inventory.GetItemCountEffective(DLC1Content.Items.EquipmentMagazineVoid) > 0)
            {
                if (self.skillLocator.primary.stock > 0 && self.skillLocator.primary.stock > 0)
                {
                    int stockAmount = Math.Min(self.skillLocator.primary.stock, self.skillLocator.secondary.stock);
                    self.skillLocator.primary.stock = stockAmount;
                    self.skillLocator.secondary.stock = stockAmount;
                }
                
            }

            orig(self);
        }

        /// <summary>
        /// Rewrites the limit value inside GetDeployableSameSlotLimit rather than replacing the
        /// method.
        /// </summary>
        static void CaptainBeaconLimit(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Find the place where vanilla checks for Defense Nucleus, go past the 2, then adjust the limit for the master
            if (c.TryGotoNext(
            x => x.MatchLdsfld(typeof(DLC1Content.Items), nameof(DLC1Content.Items.MinorConstructOnKill))
            ))
            {
                // With the cursor past the constant 2, that value is on the stack; loading
                // argument 0 adds the master, and the delegate consumes both and returns the new
                // limit.
                c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcI4(2)
                );

                c.Emit(OpCodes.Ldarg, 0);


                // Example: recharging off with the item gives 2+1=3, recharging on with the item
                // gives 1+1=2, and without the item the result is 2 or 1.
                c.EmitDelegate<Func<int, CharacterMaster, int>>((baseStock, self) => 
                {
                    if (RechargingBeacons.enabled) 
                    {
                        baseStock = 1;
                    }

                    if (self.inventory.GetItemCountEffective(DLC1Content.Items.EquipmentMagazineVoid) > 0) 
                    {
                        baseStock++;
                    }

                    return baseStock;    
                });
            }
            else 
            {
                // If the item reference isn't found, the method is left unchanged and only this
                // error is logged.
                Debug.LogError("RainstormRefinery.Survivors.Captain.CaptainBeacons: CaptainBeaconLimit hook failed");
            }
        }

    }
}
