/*
 * Tests the difficulty changes. IL manipulators are checked only by the names of the methods
 * attached to each IL event. The gold and attack-speed handlers are invoked directly against a
 * throwaway Run.instance, which finally sets back to null. KeysOff turns both difficulty keys off
 * and counts which hooks still attach.
 */
using System.Linq;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J32 Difficulty.
    [Collection("default start")]
    public class DifficultyTests
    {
        /// <summary>
        /// Names on one event are joined with "+", so a second manipulator on the same event would
        /// show as "A+B". The assertion itself separates events with ",".
        /// </summary>
        static string Attached(System.Type il, string method) => string.Join("+", Start.Handlers(il, method).Select(d => d.Method.Name));

        [Fact]
        public void MonsterLevelCap_AndEclipseStartingHealth_AreRewritten()
        {
            Assert.Equal("RemoveAmbientLevelCap,RemoveStartingHealthPenalty",
                $"{Attached(typeof(IL.RoR2.Run), "RecalculateDifficultyCoefficentInternal")},{Attached(typeof(IL.RoR2.CharacterMaster), "OnBodyStart")}");
        }

        /// <summary>
        /// Coefficient 1 raises 100 gold to 120. Coefficient 16 lowers 100 to 30. A reward of 1
        /// still pays 1 at coefficient 16, which shows a floor of one.
        /// </summary>
        [Theory]
        [InlineData(1f, 100u, 120u)]
        [InlineData(16f, 100u, 30u)]
        [InlineData(16f, 1u, 1u)]
        public void KillGold_IsRaisedAtBase_FallsWithDifficulty_KeepsOne(float coefficient, uint reward, uint paid)
        {
            // The gold handler is given a Run whose difficultyCoefficient the test controls.
            Run.instance = new GameObject("Run").AddComponent<Run>();
            try
            {
                Run.instance.difficultyCoefficient = coefficient;
                var rewards = new GameObject("Enemy").AddComponent<DeathRewards>();
                rewards.goldReward = reward;
                uint seen = 0;
                // The stub captures goldReward when orig runs, so it sees the value after the hook
                // has rewritten it. The damage report argument is passed as null.
                var orig = (On.RoR2.DeathRewards.orig_OnKilledServer)((self, report) => seen = self.goldReward);
                Start.Handler(typeof(On.RoR2.DeathRewards), "OnKilledServer", "DeathRewards_OnKilledServer").DynamicInvoke(orig, rewards, null);
                Assert.Equal(paid, seen);
            }
            finally { Run.instance = null; }
        }

        /// <summary>
        /// Monsters gain +0.2 attack speed from Eclipse1. Hard gives monsters nothing, and players
        /// get nothing even on Eclipse8.
        /// </summary>
        [Theory]
        [InlineData(DifficultyIndex.Eclipse1, TeamIndex.Monster, 0.2f)]
        [InlineData(DifficultyIndex.Hard, TeamIndex.Monster, 0f)]
        [InlineData(DifficultyIndex.Eclipse8, TeamIndex.Player, 0f)]
        public void MonstersAttackFaster_FromEclipse1(DifficultyIndex difficulty, TeamIndex team, float attackSpeed)
        {
            Run.instance = new GameObject("Run").AddComponent<Run>();
            try
            {
                Run.instance.selectedDifficulty = difficulty;
                var body = new GameObject("Body").AddComponent<CharacterBody>();
                body.gameObject.AddComponent<TeamComponent>().teamIndex = team;
                // Fresh args start attackSpeedMultAdd at 0, so any value in it after the call was
                // added by the handler.
                var args = new RecalculateStatsAPI.StatHookEventArgs();
                Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GetStatCoefficients_Actions), "EclipseMonsterAttackSpeed").DynamicInvoke(body, args, null);
                Assert.Equal(attackSpeed, args.attackSpeedMultAdd);
            }
            finally { Run.instance = null; }
        }

        /// <summary>
        /// This counts the handlers on one event whose method has the given name, so 0 means absent
        /// and 1 means attached once.
        /// </summary>
        static int Count(System.Type type, string ev, string method) => Start.Handlers(type, ev).Count(d => d.Method.Name == method);

        public static string KeysOff()
        {
            Start.Run(null, new[] { "Difficulty/Base Difficulty|Reduced Gold Scaling=false", "Difficulty/Base Difficulty|Modify Eclipse Levels=false" });
            return string.Join(",", Count(typeof(On.RoR2.DeathRewards), "OnKilledServer", "DeathRewards_OnKilledServer"),
                Count(typeof(IL.RoR2.CharacterMaster), "OnBodyStart", "RemoveStartingHealthPenalty"),
                Count(typeof(SharedHooks), nameof(SharedHooks.Handle_GetStatCoefficients_Actions), "EclipseMonsterAttackSpeed"),
                Count(typeof(IL.RoR2.Run), "RecalculateDifficultyCoefficentInternal", "RemoveAmbientLevelCap"));
        }

        [Fact]
        public void GoldAndEclipseKeysFalse_LeaveTheirHooksOut_LevelCapStaysLifted()
        {
            // With both keys false, the gold, starting-health and attack-speed hooks are absent.
            // The ambient level cap manipulator is still attached once.
            Assert.Equal("0,0,0,1", Isolated.Run(typeof(DifficultyTests), nameof(KeysOff)));
        }
    }
}
