/*
 * Checks the legendary item changes against the shared default start, plus one isolated start with
 * Frost Relic set false. The helpers build a body holding a given item count, call the hook
 * handler that the start registered, or read a prefab's ward buff. Each fact joins their answers
 * into one string.
 */
using RainstormRefinery.Items.LegendaryTier;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J25 items, Legendary: LegendaryItemsRefined() and its keys (Frost Relic, ...).
    [Collection("default start")]
    public class J25_LegendaryItemsTests
    {
        /// <summary>
        /// With two Aegis stacks the armor bonus follows the barrier: 5 barrier gives 30 armor and
        /// 0 barrier gives 0, as the fact test below expects.
        /// </summary>
        static float AegisArmor(float barrier)
        {
            CharacterBody body = TestKit.Body(RoR2Content.Items.BarrierOnOverHeal, 2);
            body.gameObject.AddComponent<HealthComponent>().barrier = barrier;
            return TestKit.Stats(typeof(Aegis), body).armorAdd;
        }

        // The recording orig answers 2.
        static float CooldownScale(int bottledChaos) =>
            ((On.RoR2.Inventory.hook_CalculateEquipmentCooldownScale)Start.Handler(typeof(On.RoR2.Inventory), "CalculateEquipmentCooldownScale", "BottledChaosEquipmentCooldown"))
                (s => 2f, TestKit.Body(DLC1Content.Items.RandomEquipmentTrigger, bottledChaos).inventory);

        /// <summary>
        /// Under the default start this is the frost buff def; with Frost Relic false it stays
        /// null.
        /// </summary>
        static BuffDef IcicleWardBuff() => GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.IcicleAura).GetComponent<BuffWard>().buffDef;

        [Fact]
        public void LegendaryItems_AegisArmor_BottledChaosCooldown_FrostRelicWard()
        {
            // One Bottled Chaos stack turns the recording orig's 2 into 1.5.
            Assert.Equal("30,0,1.5,True", string.Join(",", AegisArmor(5f), AegisArmor(0f), CooldownScale(1),
                IcicleWardBuff() == GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdFrost)));
        }

        // A skill crit whose damage recorded no hurtbox: the follow-up orb begins without a target and
        // still lasts one strike interval per stack.
        [Fact]
        public void MultiCritOrb_WithoutTarget_Begins()
        {
            // The orb has three strikes and no target, so a duration of 0.9 s means 0.3 s per
            // strike.
            var orb = new LaserScope.MultiCritOrb { totalStrikes = 3 };
            orb.Begin();
            Assert.Equal(0.9f, orb.duration, 4);
        }

        [Theory]
        [InlineData(0, 2f)]   // no Bottled Chaos: orig's scale as is
        [InlineData(3, 1.5f)] // more stacks don't lower it further
        public void CooldownScale_OnlyOnceWithBottledChaos(int stacks, float expected)
        {
            Assert.Equal(expected, CooldownScale(stacks));
        }

        /// <summary>
        /// Needs an isolated load context because the key must be read while the plug-in's statics
        /// are fresh. A description token still ending "_REFINERY" shows the item's other tweaks
        /// were applied.
        /// </summary>
        public static string FrostRelicFalse()
        {
            Start.Run(null, new[] { "Items/Items - Legendary|Frost Relic=false" });
            return (IcicleWardBuff() == null) + "," + GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Icicle).descriptionToken.EndsWith("_REFINERY");
        }

        [Fact]
        public void FrostRelicFalse_LeavesWardUntouched_KeepsBaseTweaks()
        {
            Assert.Equal("True,True", Isolated.Run(typeof(J25_LegendaryItemsTests), nameof(FrostRelicFalse)));
        }
    }
}
