using R2API;
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Items.BossTier
{
    /// <summary>
    /// Up to 2 more Beetle Guards can be out at once, and the guards deal double damage.
    /// </summary>
    public class QueensGland
    {
        public static bool enabled = true;
        const int extraGuards = 2;
        const float guardDamageBonus = 1f;

        public QueensGland()
        {
            if (!enabled) return;

            ItemDef gland = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BeetleGland);
            gland.pickupToken += "_REFINERY";
            gland.descriptionToken += "_REFINERY";

            On.RoR2.CharacterMaster.GetDeployableSameSlotLimit += MoreBeetleGuards;
            SharedHooks.Handle_GetStatCoefficients_Actions += OffensiveBeetleGuards;
        }

        private static int MoreBeetleGuards(On.RoR2.CharacterMaster.orig_GetDeployableSameSlotLimit orig, CharacterMaster self, DeployableSlot slot)
        {
            int limit = orig(self, slot);
            // The vanilla limit is one guard per stack, so a holder always gets the extra two.
            if (slot == DeployableSlot.BeetleGuardAlly && limit > 0)
            {
                limit += extraGuards;
            }
            return limit;
        }

        private static void OffensiveBeetleGuards(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args, Inventory inventory)
        {
            if (sender.bodyIndex == BodyCatalog.FindBodyIndex("BeetleGuardAllyBody"))
            {
                args.damageMultAdd += guardDamageBonus;
            }
        }
    }
}
