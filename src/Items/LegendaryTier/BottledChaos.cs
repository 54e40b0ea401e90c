/*
 * Adjusts the RandomEquipmentTrigger item when constructed. It appends a suffix to the item's text
 * tokens, stops three equipment definitions from being picked by random triggering, and hooks the
 * inventory's equipment cooldown scale so holders get shorter cooldowns.
 */
using R2API;
using RoR2;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class BottledChaos
    {
        public BottledChaos()
        {
            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.RandomEquipmentTrigger);
            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY"; 

            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.PassiveHealing)
                .canBeRandomlyTriggered = false;
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.FireBallDash)
                .canBeRandomlyTriggered = false;
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.HealAndRevive)
                .canBeRandomlyTriggered = false;
            On.RoR2.Inventory.CalculateEquipmentCooldownScale += BottledChaosEquipmentCooldown;

        }
        /// <summary>
        /// The multiplier is applied after orig, so it compounds with the scale the game already
        /// computed. For example, an orig result of 0.8 becomes 0.6. Only a count above zero is
        /// checked, so one stack and many stacks get the same 25% cut.
        /// </summary>
        private float BottledChaosEquipmentCooldown(On.RoR2.Inventory.orig_CalculateEquipmentCooldownScale orig, Inventory self)
        {
            float cooldownScale = orig(self);
            if (self.GetItemCountEffective(DLC1Content.Items.RandomEquipmentTrigger) > 0)
            {
                cooldownScale *= .75f;
            }

            return cooldownScale;
        }
    }


}
