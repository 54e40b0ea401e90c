/*
 * Checks the Uncommon item reworks. Bandolier adds overstock through the stat channel, Kinetic
 * Dampener damage and Spur radius are computed without orig, and Infusion turns every 100 bonus
 * into one consumed Infusion on the server. Handlers are called directly with origs that return -1
 * or only add the value, so any other result comes from the rework. The switched-off case runs
 * through Isolated.Run with the Infusion and Bandolier keys set false.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Items.UncommonTier;
using RoR2;
using RoR2.Items;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J24 items, Uncommon: UncommonItemsRefined() and its keys (Bandolier, Infusion, ...).
    [Collection("default start")]
    public class J24_UncommonItemsTests
    {
        /// <summary>
        /// Body damage is 10, max shield is 100 and the count is 2. Orig answers -1, so the
        /// expected 210 comes entirely from the handler.
        /// </summary>
        static float ShieldBoosterDamage()
        {
            CharacterBody body = TestKit.Body();
            body.damage = 10f;
            body.maxShield = 100f;
            return ((On.RoR2.HealthComponent.hook_GetShieldBoosterDamage)Start.Handler(typeof(On.RoR2.HealthComponent), "GetShieldBoosterDamage", "KineticDampenerDamage"))
                ((s, n) => -1f, body.gameObject.AddComponent<HealthComponent>(), 2);
        }

        /// <summary>
        /// Orig answers -1. The expected results are 15 at charge 50 and 0 at charge 39, so the
        /// handler gives no radius below some charge between those two values.
        /// </summary>
        static float SpurRadius(int charge) =>
            ((On.RoR2.Items.JumpDamageStrikeBodyBehavior.hook_GetRadius)Start.Handler(typeof(On.RoR2.Items.JumpDamageStrikeBodyBehavior), "GetRadius", "JumpDamageStrikeBodyBehavior_GetRadius"))
                ((s, c, n) => -1f, new GameObject("Spur").AddComponent<JumpDamageStrikeBodyBehavior>(), charge, 1);

        [Fact]
        public void UncommonItems_BandolierOverstock_DampenerDamage_SpurRadius()
        {
            // Two overstock buff stacks should add 2 bonus stock to the secondary slot.
            int overstock = TestKit.Stats(typeof(Bandolier), TestKit.Buffed(Bandolier.skillOverstockSecondary, 2)).secondarySkill.bonusStockAdd;
            // Expected: overstock 2, Dampener damage 210, and Spur radius 15 at charge 50 but 0 at
            // charge 39.
            Assert.Equal("2,210,15,0", string.Join(",", overstock, ShieldBoosterDamage(), SpurRadius(50), SpurRadius(39)));
        }

        // Bonus stock that another handler gave the slot first stays: 1 from it and 2 overstock give 3.
        [Fact]
        public void BandolierOverstock_AddsToOtherBonusStock()
        {
            var args = new RecalculateStatsAPI.StatHookEventArgs();
            args.secondarySkill.bonusStockAdd = 1;
            Assert.Equal(3, TestKit.Stats(typeof(Bandolier), TestKit.Buffed(Bandolier.skillOverstockSecondary, 2), args).secondarySkill.bonusStockAdd);
        }

        // Set before the tier catalog exists, the consumed def keeps its tier through deprecatedTier.
        [Fact]
        public void ConsumedInfusion_HasNoTier()
        {
            ItemDef consumed = ContentAddition.ItemDefs.Single(d => d.name == "InfusionConsumed");
            Assert.Equal("NoTier,NoTier", $"{consumed.deprecatedTier},{consumed.tier}");
        }

        [Theory]
        [InlineData(true, 30u, 100u, 2, "1,1,30")]   // 130 reached: one Infusion is consumed, 100 spent
        [InlineData(false, 30u, 100u, 2, "2,0,130")] // clients convert nothing
        [InlineData(true, 0u, 99u, 2, "2,0,99")]     // below 100: nothing yet
        [InlineData(true, 30u, 100u, 0, "0,0,130")]  // no Infusion to consume
        public void InfusionBonus_ConsumesOneInfusionPerHundred_OnServer(bool server, uint before, uint added, int infusions, string expected)
        {
            // TestKit.Indexed gives the consumed def an item index, so the inventory can count it.
            ItemDef consumed = TestKit.Indexed(ContentAddition.ItemDefs.Single(d => d.name == "InfusionConsumed"));
            CharacterBody body = TestKit.Body(RoR2Content.Items.Infusion, infusions);
            Inventory inventory = body.inventory;
            inventory.infusionBonus = before;
            // TestKit.Server runs the call with the server flag set as asked. The clients row
            // depends on this.
            TestKit.Server(server, () =>
            {
                ((On.RoR2.Inventory.hook_AddInfusionBonus)Start.Handler(typeof(On.RoR2.Inventory), "AddInfusionBonus", "Inventory_AddInfusionBonus"))
                    ((s, v) => s.infusionBonus += v, inventory, added);
                return 0;
            });
            // The string is read as "Infusion count, consumed count, remaining bonus".
            Assert.Equal(expected, string.Join(",", inventory.GetItemCountPermanent(RoR2Content.Items.Infusion), inventory.GetItemCountPermanent(consumed), inventory.infusionBonus));
        }

        public static string KeysFalse()
        {
            Start.Run(null, new[] { "Items/Items - Uncommon|Infusion=false", "Items/Items - Uncommon|Bandolier=false" });
            // Expected results are all zero: no consumed def added, no AddInfusionBonus hook, and
            // no Bandolier stat handler.
            return string.Join(",", ContentAddition.ItemDefs.Count(d => d.name == "InfusionConsumed"),
                Start.Handlers(typeof(On.RoR2.Inventory), "AddInfusionBonus").Length,
                Start.Handlers(typeof(RecalculateStatsAPI), "GetStatCoefficients").Count(d => d.Method.DeclaringType == typeof(Bandolier)));
        }

        [Fact]
        public void InfusionAndBandolierFalse_NoConsumedItemNoHandlers()
        {
            Assert.Equal("0,0,0", Isolated.Run(typeof(J24_UncommonItemsTests), nameof(KeysFalse)));
        }
    }
}
