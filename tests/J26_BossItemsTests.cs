/*
 * Checks the Boss item changes. Happiest Mask becomes a Boss tier item that joins boss groups with
 * no drops and is corrupted into the Void Mega Crab item. Queens Gland raises the guard limit and
 * doubles ally guard damage, Titanic Knurl gives armor, and Shatterspleen adds bleed chance while
 * dropping the crit bleed. Several tests swap static catalog tables, such as
 * PickupCatalog.itemIndexToPickupIndex and BodyCatalog.bodyPrefabs, and restore them in finally
 * blocks. Handlers are called directly with origs that record their input. The switched-off case
 * runs through Isolated.Run. It shows that the Mask's text and ghost hook stay when its key is
 * false.
 */
using System.Collections.Generic;
using System.Linq;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J26 Items, Boss: Happiest Mask made a boss item; Queens Gland, Titanic Knurl, Shatterspleen.
    [Collection("default start")]
    public class J26_BossItemsTests
    {
        /// <summary>
        /// Orig copies bossDrops at the moment it runs, so the list shows what the handler added
        /// before orig. The result stays null if orig is skipped.
        /// </summary>
        static List<UniquePickup> DropRewards(BossGroup group)
        {
            List<UniquePickup> seen = null;
            ((On.RoR2.BossGroup.hook_DropRewards)Start.Handler(typeof(On.RoR2.BossGroup), "DropRewards", "BossGroup_DropRewards"))(g => seen = g.bossDrops.ToList(), group);
            return seen;
        }

        [Fact]
        public void Mask_IsBossTier_JoinsEmptyBossDrops_AndIsCorruptedIntoVoidMegaCrab()
        {
            // The game's BossTierDef carries tier Boss; the stand-in def is blank.
            GetAssetPaths.Load<ItemTierDef>(AssetLibrary.ItemTierDef.BossTierDef).tier = ItemTier.Boss;
            // Kept so that the finally block can restore the real pickup table.
            PickupIndex[] table = PickupCatalog.itemIndexToPickupIndex;
            List<UniquePickup> drops;
            try
            {
                // The table is sized just large enough to hold the Mask's item index. Indexed
                // gives the Mask an index first.
                PickupCatalog.itemIndexToPickupIndex = new PickupIndex[(int)TestKit.Indexed(RoR2Content.Items.GhostOnKill).itemIndex + 1];
                // Mapping the Mask to pickup 42 makes its drop recognizable in the asserted
                // string.
                PickupCatalog.itemIndexToPickupIndex[(int)RoR2Content.Items.GhostOnKill.itemIndex] = new PickupIndex(42);
                // A fresh BossGroup has no drops of its own and no forced red reward, so the Mask
                // should be added.
                drops = DropRewards(new GameObject("Horde").AddComponent<BossGroup>());
            }
            finally { PickupCatalog.itemIndexToPickupIndex = table; }

            ItemRelationshipProvider vanilla = ScriptableObject.CreateInstance<ItemRelationshipProvider>();
            ItemRelationshipProvider[] passed = null;
            ((On.RoR2.ItemCatalog.hook_SetItemRelationships)Start.Handler(typeof(On.RoR2.ItemCatalog), "SetItemRelationships", "ItemCatalog_SetItemRelationships"))(p => passed = p, new[] { vanilla });
            // The provider the handler appended is taken as the last entry.
            ItemRelationshipProvider added = passed.Last();

            // Expected: the Mask is Boss tier, the only drop is pickup 42, two providers are
            // passed with the original one still first, and the added one is a ContagiousItem
            // relationship pairing the Mask with VoidMegaCrabItem.
            Assert.Equal("Boss,42,2,True,True,True", string.Join(",", GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.GhostOnKill).tier,
                string.Join(" ", drops.Select(d => d.pickupIndex.value)), passed.Length, passed[0] == vanilla,
                added.relationshipType == DLC1Content.ItemRelationshipTypes.ContagiousItem,
                added.relationships.Single().Equals(new ItemDef.Pair { itemDef1 = RoR2Content.Items.GhostOnKill, itemDef2 = DLC1Content.Items.VoidMegaCrabItem })));
        }

        [Theory]
        [InlineData(1, false)]
        [InlineData(0, true)]
        public void Mask_LeavesBossGroupsWithOwnDropsOrForcedRedReward(int ownDrops, bool forceTier3)
        {
            BossGroup group = new GameObject("Boss").AddComponent<BossGroup>();
            group.forceTier3Reward = forceTier3;
            // The rows are 1 own drop with no forcing, or 0 drops with a forced tier-3 reward. In
            // both the count must stay as it was, so nothing is added.
            group.bossDrops.AddRange(Enumerable.Repeat(new UniquePickup(new PickupIndex(7)), ownDrops));
            Assert.Equal(ownDrops, DropRewards(group).Count);
        }

        [Theory]
        [InlineData(DeployableSlot.BeetleGuardAlly, 1, 3)]
        [InlineData(DeployableSlot.BeetleGuardAlly, 0, 0)]
        [InlineData(DeployableSlot.EngiTurret, 1, 1)]
        public void QueensGland_AddsTwoGuardsToAHoldersLimit(DeployableSlot slot, int vanillaLimit, int limit)
        {
            var handler = (On.RoR2.CharacterMaster.hook_GetDeployableSameSlotLimit)Start.Handler(typeof(On.RoR2.CharacterMaster), "GetDeployableSameSlotLimit", "MoreBeetleGuards");
            // With Beetle guards, a game limit of 1 becomes 3 and a limit of 0 stays 0, so only
            // holders gain two. Engi turrets keep their limit of 1.
            Assert.Equal(limit, handler((m, s) => vanillaLimit, new GameObject("Master").AddComponent<CharacterMaster>(), slot));
        }

        [Theory]
        [InlineData("BeetleGuardAllyBody", 1f)]
        [InlineData("BeetleGuardBody", 0f)]
        public void QueensGland_DoublesOnlyAllyGuardDamage(string bodyName, float damageMultAdd)
        {
            GameObject[] prefabs = BodyCatalog.bodyPrefabs;
            try
            {
                // Two named prefabs let FindBodyIndex resolve both guard names. The finally block
                // puts the real catalog back.
                BodyCatalog.bodyPrefabs = new[] { new GameObject("BeetleGuardBody"), new GameObject("BeetleGuardAllyBody") };
                CharacterBody guard = TestKit.Body();
                guard.bodyIndex = BodyCatalog.FindBodyIndex(bodyName);
                var args = new RecalculateStatsAPI.StatHookEventArgs();
                ((SharedHooks.Handle_GetStatCoefficients)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GetStatCoefficients_Actions), "OffensiveBeetleGuards"))(guard, args, guard.inventory);
                // Only the ally body gets +1 damageMultAdd. The enemy BeetleGuardBody gets 0.
                Assert.Equal(damageMultAdd, args.damageMultAdd);
            }
            finally { BodyCatalog.bodyPrefabs = prefabs; }
        }

        [Theory]
        [InlineData(3, true, 30f)]
        [InlineData(0, true, 0f)]
        [InlineData(3, false, 0f)]
        public void TitanicKnurl_GivesTenArmorPerStack_ThroughTheStatChannel(int knurls, bool hasInventory, float armor)
        {
            // When hasInventory is false the body has no inventory, so 3 Knurls count as none and
            // the armor stays 0.
            CharacterBody body = TestKit.Body(RoR2Content.Items.Knurl, knurls, hasInventory);
            var args = new RecalculateStatsAPI.StatHookEventArgs();
            ((SharedHooks.Handle_GetStatCoefficients)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GetStatCoefficients_Actions), "KnurlArmor"))(body, args, body.inventory);
            // The channel reaches the game only through SharedHooks' GetStatCoefficients subscriber.
            Assert.Equal($"{armor},True", $"{args.armorAdd},{TestKit.Has(typeof(RecalculateStatsAPI), nameof(RecalculateStatsAPI.GetStatCoefficients), "GetStatCoefficients")}");
        }

        [Fact]
        public void Shatterspleen_AddsTenBleedChancePerStackAfterOrig_AndRemovesTheCritBleed()
        {
            CharacterBody body = TestKit.Body(RoR2Content.Items.BleedOnHitAndExplode, 2);
            ((On.RoR2.CharacterBody.hook_RecalculateStats)Start.Handler(typeof(On.RoR2.CharacterBody), "RecalculateStats", "SpleenBleedChance"))(b => b.bleedChance = 5f, body);
            Assert.Equal("25,True", $"{body.bleedChance},{TestKit.Has(typeof(IL.RoR2.GlobalEventManager), "ProcessHitEnemy", "RemoveCritBleed")}");
        }

        public static string KeysFalse()
        {
            Start.Run(null, new[] { "Items/Items - Legendary|Happiest Mask=false", "Items/Items - Boss|Queens Gland=false",
                "Items/Items - Boss|Shatterspleen=false", "Items/Items - Boss|Titanic Knurl=false" });
            ItemDef Def(string key) => GetAssetPaths.Load<ItemDef>(key);
            ItemDef mask = Def(AssetLibrary.ItemDef.GhostOnKill);
            // The string is read as mask tier, mask description, ghost hook, three handler name
            // lists, stat handler count, two Shatterspleen hooks, and the count of refined pickup
            // texts.
            return string.Join(",", mask.tier == ItemTier.Boss, mask.descriptionToken.EndsWith("_REFINERY"), TestKit.Has(typeof(IL.RoR2.GlobalEventManager), "OnCharacterDeath", "ModifyGhostCreation"),
                TestKit.Names(typeof(On.RoR2.BossGroup), "DropRewards"), TestKit.Names(typeof(On.RoR2.ItemCatalog), "SetItemRelationships"),
                TestKit.Names(typeof(On.RoR2.CharacterMaster), "GetDeployableSameSlotLimit"),
                Start.Handlers(typeof(SharedHooks), nameof(SharedHooks.Handle_GetStatCoefficients_Actions)).Count(d => d.Method.Name is "OffensiveBeetleGuards" or "KnurlArmor"),
                TestKit.Has(typeof(On.RoR2.CharacterBody), "RecalculateStats", "SpleenBleedChance"), TestKit.Has(typeof(IL.RoR2.GlobalEventManager), "ProcessHitEnemy", "RemoveCritBleed"),
                new[] { AssetLibrary.ItemDef.BeetleGland, AssetLibrary.ItemDef.Knurl, AssetLibrary.ItemDef.BleedOnHitAndExplode }.Count(k => Def(k).pickupToken.EndsWith("_REFINERY")));
        }

        [Fact]
        public void KeysFalse_LeaveMaskTierAndBossItemsOut_ButKeepMaskTextAndGhostHooks()
        {
            // Expected: the Mask is not Boss tier but keeps its refined description and ghost
            // hook. The three name lists are empty, and no Knurl, Gland or Shatterspleen change
            // remains.
            Assert.Equal("False,True,True,,,,0,False,False,0", Isolated.Run(typeof(J26_BossItemsTests), nameof(KeysFalse)));
        }
    }
}
