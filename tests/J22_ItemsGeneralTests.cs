/*
 * Checks item changes that sit outside any tier. Allies are kept off marked ammo packs, Temporary
 * item time pauses in the bazaar or under Elegy's buff, the crafting recipe list is replaced, and
 * the execute threshold manipulators are attached. Two helpers build minimal scenes and call the
 * registered hook delegates directly with recording origs. Some helpers change static state, such
 * as RainstormRefinery.inBazaar or a loaded prefab's children, and they put it back in finally
 * blocks, because the collection shares one start. The switched-off case runs through Isolated.Run
 * with two keys set false and the RedAlert id passed.
 */
using System.Linq;
using RainstormRefinery.Items;
using RainstormRefinery.Items.LunarTier;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J22 items, general: DisableAllyPickup, ExecuteReworks, TemporaryItems, ChefRecipeChanges.
    [Collection("default start")]
    public class J22_ItemsGeneralTests
    {
        // An AmmoPickup trigger on a direct child of the (marked) AmmoPack prefab or of an unmarked object, touched by a body.
        static bool AmmoOrigCalled(bool player, bool marked)
        {
            // A marked parent is the loaded AmmoPack prefab itself, so the handler sees the real
            // marker. An unmarked parent is a fresh object.
            GameObject parent = marked ? GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.AmmoPack) : new GameObject("Unmarked");
            var trigger = new GameObject("Trigger");
            // The finally below detaches the trigger again, so the shared prefab does not keep an
            // extra child in later tests.
            trigger.transform.SetParent(parent.transform, false);
            var body = new GameObject("Toucher").AddComponent<CharacterBody>();
            body.isPlayerControlled = player;
            bool called = false;
            try
            {
                ((On.RoR2.AmmoPickup.hook_OnTriggerStay)Start.Handler(typeof(On.RoR2.AmmoPickup), "OnTriggerStay", "AmmoPickup_OnTriggerStay"))
                    ((s, o) => called = true, trigger.AddComponent<AmmoPickup>(), body.gameObject.AddComponent<BoxCollider>());
            }
            finally { trigger.transform.SetParent(null, false); }
            // True means the pickup went through to the game's own trigger code.
            return called;
        }

        // One inventory tick of 0.02 s; the inventory's master body holds Elegy's pause buff when asked.
        static float TempItemTick(bool inBazaar, bool pauseBuff)
        {
            var master = new GameObject("Master").AddComponent<CharacterMaster>();
            var body = new GameObject("Body").AddComponent<CharacterBody>();
            if (pauseBuff) body.AddBuff(TestKit.Indexed(ElegyOfExtinction.pauseTempItems));
            master.bodyInstanceObject = body.gameObject;
            // Seeding 5 shows that the handler overwrites rather than adds: the expected results
            // are 0.02 or 0, never 5.02.
            TemporaryItems.timeInBazaar = 5f;
            RainstormRefinery.inBazaar = inBazaar;
            bool called = false;
            try
            {
                ((On.RoR2.Inventory.hook_MyFixedUpdate)Start.Handler(typeof(On.RoR2.Inventory), "MyFixedUpdate", "TrackTempItemPuaseTime"))
                    ((s, d) => called = true, master.gameObject.AddComponent<Inventory>(), 0.02f);
            }
            finally { RainstormRefinery.inBazaar = false; }
            // Returns -1 when orig was skipped, so a swallowed tick fails every expected value.
            return called ? TemporaryItems.timeInBazaar : -1f;
        }

        [Fact]
        public void ItemsGeneral_AllyKeptOffAmmo_BazaarPausesTempItems_TwentyRecipes()
        {
            // Expected: an ally touching a marked pack does not reach orig, one bazaar tick leaves
            // 0.02 of paused time, and 20 craftables are registered.
            Assert.Equal("False,0.02,20", string.Join(",", AmmoOrigCalled(false, true), TempItemTick(true, false), RecipeContentPackProvider.Craftables.Count));
        }

        [Theory]
        [InlineData(true, true)]   // players still collect marked packs
        [InlineData(false, false)] // allies collect unmarked ones
        public void AmmoPickup_ReachesOrig_ForPlayersOrUnmarkedPickups(bool player, bool marked)
        {
            Assert.True(AmmoOrigCalled(player, marked));
        }

        [Theory]
        [InlineData(false, true, 0.02f)] // Elegy's pause buff counts like the bazaar
        [InlineData(false, false, 0f)]   // elsewhere the paused time goes back to 0
        public void TempItemTick_PausesOnlyInBazaarOrUnderElegy(bool inBazaar, bool pauseBuff, float expected)
        {
            Assert.Equal(expected, TempItemTick(inBazaar, pauseBuff));
        }

        [Fact]
        public void ExecuteReworks_AttachesBothManipulators()
        {
            // Both manipulators are counted across the two hooked methods: one in damage
            // processing and one in health bar drawing.
            Assert.Equal(2, Start.Handlers(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess").Concat(Start.Handlers(typeof(IL.RoR2.UI.HealthBar), "UpdateBarInfos"))
                .Count(d => d.Method.Name is "ExecuteThresholdNerf" or "DrawExecuteThresholdNerf"));
        }

        public static string SwitchedOff()
        {
            // The first array passes the RedAlert id. The expected execute count of 0 shows that
            // the execute nerf stays off when that id is present, even though no key disables it.
            Start.Run(new[] { "com.TheTimesweeper.RedAlert" }, new[] { "Items/Items (Temporary)|Temporary item buffs=false", "Items/Items (Wandering Chef)|Crafting recipe changes=false" });
            return string.Join(",", Start.Handlers(typeof(On.RoR2.Inventory), "MyFixedUpdate").Count(d => d.Method.Name == "TrackTempItemPuaseTime"),
                RecipeContentPackProvider.Craftables.Count,
                Start.Handlers(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess").Count(d => d.Method.Name == "ExecuteThresholdNerf"));
        }

        [Fact]
        public void KeysFalseAndRedAlert_LeaveTempItemsRecipesAndExecuteOut()
        {
            // Expected: no temporary-item tick handler, no craftables and no execute manipulator.
            Assert.Equal("0,0,0", Isolated.Run(typeof(J22_ItemsGeneralTests), nameof(SwitchedOff)));
        }
    }
}
