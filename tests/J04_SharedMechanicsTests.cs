/*
 * Checks the shared hook setup in two ways. IL hooks are only looked up by method name in the
 * handler lists that the default start attached to game events. On handlers are called directly
 * with stub orig delegates, so their effect on a victim body or a DamageInfo can be read
 * afterwards. Every test relies on the shared "default start" collection having already run the
 * plugin's start.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Items.UncommonTier;
using RainstormRefinery.Survivors;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J04 shared mechanics: SharedHooks.Setup(), HealthCostMechanic, RemoveSelfProc.
    [Collection("default start")]
    public class J04_SharedMechanicsTests
    {
        /// <summary>
        /// Joins the method names of every handler on the named event into one comma-separated
        /// string, so a test can check for one handler with a substring match.
        /// </summary>
        static string IL(System.Type type, string name) => string.Join(",", Start.Handlers(type, name).Select(d => d.Method.Name));

        [Fact]
        public void Setup_AttachesHealthGating_AndListsPauldronForRefresh()
        {
            Assert.Contains("AddConditionalHealthGating", IL(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess"));
            Assert.Contains("CharacterBody_AddTimedBuffInternal", IL(typeof(IL.RoR2.CharacterBody), "AddTimedBuffInternal"));
            // The Berserk Pauldron buildup buff must be in the refresh list, which ties the
            // AddTimedBuffInternal IL hook above to that item.
            Assert.Contains(BerserkPauldron.pauldronBuildupBuff, SharedHooks.List_AddRefreshBuffStackBuffs);
        }

        [Fact]
        public void HealthCostMechanic_AttachesItsILHooks()
        {
            // The three lookups are folded into one array, so a single assert shows which of the
            // three IL hooks is absent.
            Assert.Equal(new[] { true, true, true }, new[] {
                IL(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess").Contains("SkillHealthCostDamageProperties"),
                IL(typeof(IL.RoR2.HealthComponent), "ServerFixedUpdate").Contains("TempDisableShields"),
                IL(typeof(IL.RoR2.CharacterBody), "OnTakeDamageServer").Contains("HealthCostsOutOfDanger") });
        }

        // Server, alive victim: a tagged hit disables shield regen for 7 s; untagged adds nothing;
        // a rejected hit reaches no handler. orig runs first in every case.
        [Theory]
        [InlineData(true, false, "1|bdShieldRegenDisabled <RainstormRefinery>:7")]
        [InlineData(false, false, "1|")]
        [InlineData(true, true, "1|")]
        public void PostTakeDamage_TaggedHitDisablesShieldRegen(bool tagged, bool rejected, string expected)
        {
            TestKit.Indexed(HealthCostMechanic.shieldRegenDisabled);
            CharacterBody victim = TestKit.Body();
            var hit = new DamageInfo { rejected = rejected };
            if (tagged) hit.AddModdedDamageType(HealthCostMechanic.SkillHealthCost);
            // Counts calls to the stub orig; every expected string starts with 1, so orig runs
            // exactly once even for a rejected hit.
            int origCalls = 0;
            var post = (On.RoR2.HealthComponent.hook_TakeDamageProcess)Start.Handler(typeof(On.RoR2.HealthComponent), "TakeDamageProcess", "HealthComponent_PostTakeDamageProcess");
            // TestKit.Server wraps the call as a server run; the lambda returns 0 only because
            // Server takes a function with a result.
            TestKit.Server(true, () => { post((s, d) => origCalls++, victim.healthComponent, hit); return 0; });
            // Pairs the orig call count with TestKit.Timed's listing of timed buffs on the victim,
            // so "1|" means orig ran and no buff was added.
            Assert.Equal(expected, origCalls + "|" + TestKit.Timed(victim));
        }

        // Same team: the hit's proc coefficient is zeroed before orig sees it; other team: kept.
        [Theory]
        [InlineData(TeamIndex.Player, 0f)]
        [InlineData(TeamIndex.Monster, 1f)]
        public void RemoveSelfProc_ZeroesProcOnSameTeamHits(TeamIndex victimTeam, float expected)
        {
            CharacterBody attacker = TestKit.Body(), victim = TestKit.Body();
            attacker.teamComponent.teamIndex = TeamIndex.Player;
            victim.teamComponent.teamIndex = victimTeam;
            // Starts at -1 so the assert fails if orig is never reached.
            float seen = -1;
            // Several handlers share ProcessHitEnemy, so this picks the one whose method lives in
            // a type nested inside RemoveSelfProc.
            var hook = (On.RoR2.GlobalEventManager.hook_ProcessHitEnemy)Start.Handlers(typeof(On.RoR2.GlobalEventManager), "ProcessHitEnemy")
                .Single(d => d.Method.DeclaringType.DeclaringType == typeof(RemoveSelfProc));
            // The stub orig records the proc coefficient it receives; a fresh DamageInfo carries
            // 1, which the Monster case expects unchanged.
            hook((s, d, v) => seen = d.procCoefficient, null, new DamageInfo { attacker = attacker.gameObject }, victim.gameObject);
            Assert.Equal(expected, seen);
        }
    }
}
