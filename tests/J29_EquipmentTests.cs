/*
 * Checks the equipment changes by taking the delegates that Start registered, calling them
 * directly with hand-built inputs and stub originals, and comparing a comma-joined string of what
 * they left behind. LeechedHealth drives the damage-event action on its own. The main fact drives
 * the missile and purchase hooks on a bare EquipmentSlot. CardFalse does its own Start.Run with
 * the Executive Card key false and reports which card changes and hooks remain.
 */
using System.Linq;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J29 Items, Equipment: Leech heals from all damage, Disposable Missile Launcher +3 missiles, Executive Card rework.
    [Collection("default start")]
    public class J29_EquipmentTests
    {
        /// <summary>
        /// The attacker starts at 50 health and reports 100 damage dealt through the
        /// "TotalDamageLeech" action. With the LifeSteal buff the expected health is 70 (50 plus a
        /// fifth of 100); without it the health stays at 50.
        /// </summary>
        static float LeechedHealth(bool lifeSteal)
        {
            CharacterBody attacker = TestKit.Body();
            attacker.healthComponent.health = 50f;
            if (lifeSteal) attacker.AddBuff(TestKit.Indexed(RoR2Content.Buffs.LifeSteal));
            ((SharedHooks.Handle_GlobalDamageEvent)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GlobalDamageEvent_Actions), "TotalDamageLeech"))(
                new DamageReport { attacker = attacker.gameObject, attackerBody = attacker, damageDealt = 100f });
            return attacker.healthComponent.health;
        }

        [Fact]
        public void Leech_HealsFifthOfDamage_LauncherAddsThreeMissiles_CardCooldownAndPurchaseSkipped()
        {
            EquipmentSlot slot = new GameObject("Equipment").AddComponent<EquipmentSlot>();
            // This starts at -1, so a hook that never calls orig shows up as -1 in the result
            // instead of a plausible count.
            int missilesSeenByOrig = -1;
            ((On.RoR2.EquipmentSlot.hook_FireCommandMissile)Start.Handler(typeof(On.RoR2.EquipmentSlot), "FireCommandMissile", "IncreaseMissileCount"))(
                s => { missilesSeenByOrig = s.remainingMissiles; return true; }, slot);
            // This stays false unless the hook forwards to orig, so the expected False shows that
            // the card's purchase handling is skipped.
            bool purchaseOrig = false;
            ((On.RoR2.Items.MultiShopCardUtils.hook_OnPurchase)Start.Handler(typeof(On.RoR2.Items.MultiShopCardUtils), "OnPurchase", "MultiShopCardUtils_OnPurchase"))(
                (c, m) => purchaseOrig = true, new CostTypeDef.PayCostContext(), 100);
            // The expected string decodes as: health 70 after leech, 3 missiles seen by orig, card
            // cooldown 45, purchase orig not called.
            Assert.Equal("70,3,45,False", string.Join(",", LeechedHealth(true), missilesSeenByOrig,
                GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.MultiShopCard).cooldown, purchaseOrig));
        }

        [Fact]
        public void Leech_NoLifeStealBuff_NoHeal()
        {
            Assert.Equal(50f, LeechedHealth(false));
        }

        public static string CardFalse()
        {
            Start.Run(null, new[] { "Items/Items - Equipment|Executive Card=false" });
            EquipmentDef card = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.MultiShopCard);
            // The fields are: cooldown, whether the pickup token carries the "_REFINERY" suffix,
            // the OnPurchase handler names (empty when there are none), any ExecutiveCard handler
            // on PerformEquipmentAction, and whether the missile hook is still attached.
            return string.Join(",", card.cooldown, card.pickupToken.EndsWith("_REFINERY"), TestKit.Names(typeof(On.RoR2.Items.MultiShopCardUtils), "OnPurchase"),
                // Elegy has a handler of the same name.
                Start.Handlers(typeof(On.RoR2.EquipmentSlot), "PerformEquipmentAction").Any(d => d.Method.DeclaringType.Name == "ExecutiveCard"),
                TestKit.Has(typeof(On.RoR2.EquipmentSlot), "FireCommandMissile", "IncreaseMissileCount"));
        }

        [Fact]
        public void CardFalse_LeavesTheCardVanilla_OtherEquipmentStays()
        {
            // "0,False,,False,True" means the card keeps cooldown 0 and its own token, and has no
            // purchase or action handlers, while the missile-count hook stays attached.
            Assert.Equal("0,False,,False,True", Isolated.Run(typeof(J29_EquipmentTests), nameof(CardFalse)));
        }
    }
}
