/*
 * Builds each item-change object in turn when the static enabled flag is set; otherwise it logs a
 * message and skips all of them.
 */
using RainstormRefinery.Items.CommonTier;
using RainstormRefinery.Items.UncommonTier;
using RainstormRefinery.Items.LegendaryTier;
using RainstormRefinery.Items.VoidTier;
using RainstormRefinery.Items.LunarTier;
using RainstormRefinery.Items.BossTier;
using RainstormRefinery.Items.EquipmentTier;

using UnityEngine;

namespace RainstormRefinery.Items
{
    public class ItemsRefined
    {
        /// <summary>
        /// Read only inside the constructor, so it must be set before ItemsRefined is constructed.
        /// </summary>
        public static bool enabled = true;

        public ItemsRefined()
        {
            if (enabled == false) 
            {
                Debug.Log("RainstormRefinery: Item changes are disabled. Skipping...");
                return;
            }

            // The objects are not kept; each is created only for its constructor's side effects.
            new DisableAllyPickup();

            new ExecuteReworks();
            new TemporaryItems();

            new CommonItemsRefined();
            new UncommonItemsRefined();
            new LegendaryItemsRefined();
            new BossItemsRefined();

            new VoidItemsRefined();
            new LunarItemsRefined();

            new EquipmentRefined();

            new ChefRecipeChanges();
        }
    }
}
