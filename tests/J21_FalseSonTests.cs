/*
 * Checks the False Son rework. The controller constructor hook must still run orig and then leave
 * the heart regen at 1.5. The Lunar Stake exit hook must skip orig. The FalseSonBody prefab must
 * have its growth costs set.
 */
using EntityStates.FalseSon;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J21 False Son: FalseSonRefined() (no keys).
    [Collection("default start")]
    public class J21_FalseSonTests
    {
        [Fact]
        public void FalseSonRefined_ReducesHeartRegen_StakeExitSkipsOrig_AndSetsGrowthCosts()
        {
            bool ctorOrig = false, exitOrig = false;
            // The static is zeroed first, so the asserted 1.5 can only come from the constructor
            // handler.
            FalseSonController.tamperedHeartHealthRegen = 0f;
            var ctor = (On.RoR2.FalseSonController.hook_ctor)Start.Handler(typeof(On.RoR2.FalseSonController), "ctor", "FalseSonController_ReducedRegen");
            ctor(s => ctorOrig = true, new GameObject("FalseSon").AddComponent<FalseSonController>());
            var exit = (On.EntityStates.FalseSon.LunarStake.hook_OnExit)Start.Handler(typeof(On.EntityStates.FalseSon.LunarStake), "OnExit", "LunarStake_OnExit");
            exit(s => exitOrig = true, new LunarStake());
            FalseSonController body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FalseSonBody).GetComponent<FalseSonController>();
            // Expected: the constructor orig ran, regen is 1.5, the stake's exit orig was skipped,
            // and the growth costs are 40 start and 8 per level.
            Assert.Equal("True,1.5,False,40,8", string.Join(",", ctorOrig, FalseSonController.tamperedHeartHealthRegen, exitOrig, body.growthStartCost, body.defaultGrowthLevelCostIncrease));
        }
    }
}
