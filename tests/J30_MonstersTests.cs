/*
 * Tests the common and miniboss monster changes by building entity states on bare objects and
 * calling the registered hooks with stub originals that fake the game's side. Where a hook depends
 * on NetworkServer.active, the test sets that flag and clears it again in finally. Each key-false
 * case runs its own Start.Run through Isolated.Run and checks that the asset or hook stays
 * untouched.
 */
using System;
using EntityStates;
using EntityStates.Bison;
using EntityStates.LemurianMonster;
using EntityStates.SolusMine;
using RainstormRefinery.Monsters.Mobs;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace RainstormRefinery.Tests
{
    /// <summary>A state on a fresh object carrying the given components, as its machine would see it.</summary>
    static class MonsterState
    {
        /// <summary>
        /// Components are added before the EntityStateMachine, and outer is set in the initializer.
        /// The state's accessors, such as characterBody or characterMotor, can then find the
        /// components on the same object. T needs a parameterless constructor.
        /// </summary>
        public static T On<T>(params Type[] components) where T : EntityState, new()
        {
            var go = new GameObject(typeof(T).Name);
            foreach (Type c in components) go.AddComponent(c);
            return new T { outer = go.AddComponent<EntityStateMachine>() };
        }
    }

    // J30 Monsters, Common.
    [Collection("default start")]
    public class MonstersCommonTests
    {
        [Fact]
        public void Beetle_IsFaster_AndSolusMineDiesIntoTimedDetonate()
        {
            var mine = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SolusMineBody).GetComponent<CharacterDeathBehavior>();
            // The expected values are a base move speed of 7 and TimedMineDetonate as the death
            // state. The ?. makes a missing state type print as an empty name instead of throwing.
            Assert.Equal("7,TimedMineDetonate", $"{GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BeetleBody).GetComponent<CharacterBody>().baseMoveSpeed},{mine.deathState.stateType?.Name}");
        }

        [Theory]
        [InlineData(true, 1000f)]
        [InlineData(false, 0f)]
        public void LemurianBite_PushesAlongItsFacing_OnlyOnTheTickTheBiteLands(bool lands, float push)
        {
            // The flag is reset in finally, so a failed assertion cannot leave server mode on for
            // later tests.
            NetworkServer.active = true;
            try
            {
                var bite = MonsterState.On<Bite>(typeof(CharacterBody), typeof(HealthComponent), typeof(CharacterMotor), typeof(CharacterDirection));
                // With the character facing +X, a bite that lands should set the velocity to right
                // × 1000. A bite that misses should leave it at zero.
                bite.characterDirection.forward = Vector3.right;
                // The stub orig stands in for the game's FixedUpdate by setting hasBit. The hook
                // therefore has to read hasBit after orig returns to tell the landing tick apart.
                var orig = (On.EntityStates.LemurianMonster.Bite.orig_FixedUpdate)(b => b.hasBit = lands);
                Start.Handler(typeof(On.EntityStates.LemurianMonster.Bite), "FixedUpdate", "LemurianBitAttack").DynamicInvoke(orig, bite);
                Assert.Equal(Vector3.right * push, bite.characterMotor.velocity);
            }
            finally { NetworkServer.active = false; }
        }

        /// <summary>
        /// Only the case with the requirement passed and the server active ends at 0 health. If
        /// either is false, health stays at the 100 the test expects untouched.
        /// </summary>
        [Theory]
        [InlineData(true, true, 0f)]
        [InlineData(false, true, 100f)]
        [InlineData(true, false, 100f)]
        public void SolusMine_KillsItself_OnceDetonationPassed_OnTheServer(bool passed, bool server, float health)
        {
            NetworkServer.active = server;
            try
            {
                var main = MonsterState.On<SolusMineMain>(typeof(CharacterBody), typeof(HealthComponent));
                main._passedDetonationRequirement = passed;
                // The empty orig makes sure any change in health comes from the hook alone.
                var orig = (On.EntityStates.SolusMine.SolusMineMain.orig_FixedUpdate)(s => { });
                Start.Handler(typeof(On.EntityStates.SolusMine.SolusMineMain), "FixedUpdate", "SolusMineMain_FixedUpdate").DynamicInvoke(orig, main);
                Assert.Equal(health, main.healthComponent.health);
            }
            finally { NetworkServer.active = false; }
        }

        public static string SolusOff()
        {
            Start.Run(null, new[] { "Monsters/Monsters - Common|Alloyed Collective enemy changes=false" });
            var mine = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SolusMineBody).GetComponent<CharacterDeathBehavior>();
            // "none" stands for a death state with no type. The count is every FixedUpdate
            // handler, of any name, on SolusMineMain.
            return $"{mine.deathState.stateType?.Name ?? "none"},{Start.Handlers(typeof(On.EntityStates.SolusMine.SolusMineMain), "FixedUpdate").Length}";
        }

        [Fact]
        public void SolusKeyFalse_LeavesTheMineAlone()
        {
            Assert.Equal("none,0", Isolated.Run(typeof(MonstersCommonTests), nameof(SolusOff)));
        }
    }

    // J31 Monsters, Miniboss.
    [Collection("default start")]
    public class MonstersMinibossTests
    {
        [Fact]
        public void BisonSprintsBeforeItsCharge_AndScorchlingHoldsThreeLavaBombs()
        {
            var charge = MonsterState.On<Charge>(typeof(CharacterBody));
            bool sprintingInOrig = false;
            // The stub records isSprinting at the moment orig runs. An expected True therefore
            // means the hook starts sprinting before it delegates, not after.
            var orig = (On.EntityStates.Bison.Charge.orig_OnEnter)(c => sprintingInOrig = c.characterBody.isSprinting);
            Start.Handler(typeof(On.EntityStates.Bison.Charge), "OnEnter", "Charge_OnEnter").DynamicInvoke(orig, charge);
            // The expected 3 is the lava bomb skill's baseMaxStock.
            Assert.Equal("True,3", $"{sprintingInOrig},{GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ScorchlingLavaBomb).baseMaxStock}");
        }

        /// <summary>
        /// The driver is added to the master prefab before Start.Run, so the start sees it;
        /// swipe.enabled then shows whether the start turned it off.
        /// </summary>
        public static string Halcyonite(bool enabled)
        {
            // The game's master carries a "Golden Swipe" driver; the stand-in prefab gets one before the start.
            var swipe = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HalcyoniteMaster).AddComponent<AISkillDriver>();
            swipe.customName = "Golden Swipe";
            Start.Run(null, new[] { $"Monsters/Monsters - Miniboss|Halcyonite={enabled}" });
            return $"{GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.HalcyoniteMonsterWhirlwindRush).activationState.stateType?.Name ?? "none"},{swipe.enabled}";
        }

        [Theory]
        [InlineData(true, "HalcyoniteWhirlwind,False")]
        [InlineData(false, "none,True")]
        public void Halcyonite_WhirlsAndDropsGoldenSwipe_UnlessItsKeyIsFalse(bool enabled, string expected)
        {
            // Enabled expects the whirlwind rush to run HalcyoniteWhirlwind and the swipe driver
            // to be disabled. Disabled leaves no activation state ("none") and the driver enabled.
            Assert.Equal(expected, Isolated.Run(typeof(MonstersMinibossTests), nameof(Halcyonite), enabled));
        }
    }
}
