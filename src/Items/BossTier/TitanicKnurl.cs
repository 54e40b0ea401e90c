/*
 * When enabled, the constructor appends "_REFINERY" to the Knurl item's pickup and description
 * tokens and registers KnurlArmor on the shared stat hook. KnurlArmor adds knurlArmor armor per
 * effective stack, so 3 stacks give 10 × 3 = +30.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Items.BossTier
{
    public class TitanicKnurl
    {
        public static bool enabled = true;
        const float knurlArmor = 10f; // armor per stack, on top of the vanilla health and regen

        public TitanicKnurl()
        {
            // enabled is read only here, so changing it after construction neither removes the
            // hook nor restores the tokens.
            if (!enabled) return;

            ItemDef knurl = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Knurl);
            knurl.pickupToken += "_REFINERY";
            knurl.descriptionToken += "_REFINERY";

            SharedHooks.Handle_GetStatCoefficients_Actions += KnurlArmor;
        }

        private static void KnurlArmor(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args, Inventory inventory)
        {
            if (!inventory) return;
            int count = inventory.GetItemCountEffective(RoR2Content.Items.Knurl);
            if (count > 0)
            {
                args.armorAdd += knurlArmor * count;
            }
        }
    }
}
