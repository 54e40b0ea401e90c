/*
 * Checks the Chef rework: a hit that carries the Rolling Pin damage type gives the victim a
 * CookingRolled timed buff, Roly Poly's skill def runs a different state, and a frozen body on the
 * server gets no Frost. Each test takes a registered delegate from Start by owner type, hooked
 * method and handler name. It then calls that delegate directly with a recording orig, so the
 * result shows whether the game's own code would still run. The switched-off case goes through
 * Isolated.Run, so its config stays out of the shared "default start" state.
 */
using System.Linq;
using RainstormRefinery.Survivors.Chef;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J20 Chef: ChefRefined(); "Rolling Pin".
    [Collection("default start")]
    public class J20_ChefTests
    {
        /// <summary>
        /// Returns whether the Frost guard lets the buff reach orig. It builds a body whose
        /// HealthComponent frozen flag is set as asked, switches NetworkServer.active to the wanted
        /// side, and calls the guard with an orig that only records that it ran.
        /// </summary>
        static bool FrostReachesOrig(bool server, bool frozen, BuffDef buff)
        {
            var body = new GameObject("Body").AddComponent<CharacterBody>();
            body.gameObject.AddComponent<HealthComponent>().isInFrozenState = frozen;
            bool called = false;
            var handler = (On.RoR2.CharacterBody.hook_AddTimedBuffInternal)Start.Handler(typeof(On.RoR2.CharacterBody), "AddTimedBuffInternal", "CharacterBody_PreventFrostAfterFreeze");
            NetworkServer.active = server;
            // The finally block puts NetworkServer.active back to false even if the handler
            // throws, so later tests in the collection do not run as server.
            try { handler((s, b, d, t) => called = true, body, buff, 3f, 3f); } finally { NetworkServer.active = false; }
            return called;
        }

        [Fact]
        public void ChefRefined_RollMarksVictim_RolyPolyReworked_AndFrozenBodyTakesNoFrost()
        {
            var victim = new GameObject("Victim").AddComponent<CharacterBody>();
            BuffIndex cookingRolled = DLC2Content.Buffs.CookingRolled.Indexed().buffIndex;
            var hit = new DamageInfo();
            hit.AddModdedDamageType(RollingPin.ChefUtilityDamage);
            var handler = (SharedHooks.Handle_GlobalHitEvent)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GlobalHitEvent_Actions), "ChefApplyRollingFlag");
            // The attacker is null, so the flag is applied from the victim and the damage type
            // alone.
            handler(victim, null, hit);
            // Single throws unless exactly one CookingRolled entry exists, so a doubled
            // application also fails here.
            var rolled = victim.timedBuffs.Single(b => b.buffIndex == cookingRolled);
            // Three checks in one string: the timer is 100, the skill's state is RolyPolyReworked,
            // and Frost on a frozen body on the server never reaches orig.
            Assert.Equal("100,RolyPolyReworked,False", string.Join(",", rolled.timer,
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefRolyPoly).activationState.stateType.Name, FrostReachesOrig(true, true, DLC2Content.Buffs.Frost)));
        }

        [Theory]
        [InlineData(false, true, true)]   // client
        [InlineData(true, false, true)]   // not frozen
        [InlineData(true, true, false)]   // another buff
        public void FrostGuard_ClientUnfrozenOrOtherBuff_ReachesOrig(bool server, bool frozen, bool frost)
        {
            // When frost is false, CookingRolled stands in as the other buff the guard must let
            // through.
            Assert.True(FrostReachesOrig(server, frozen, frost ? DLC2Content.Buffs.Frost : DLC2Content.Buffs.CookingRolled));
        }

        public static string RollingPinOff()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Chef|Rolling Pin=false" });
            SkillDef roll = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefRolyPoly);
            // Reports, in order, whether the skill's state type is null, whether the skill is a
            // combat skill, and whether the hit handler was registered.
            return string.Join(",", roll.activationState.stateType == null, roll.isCombatSkill,
                Start.Handlers(typeof(SharedHooks), nameof(SharedHooks.Handle_GlobalHitEvent_Actions)).Any(d => d.Method.Name == "ChefApplyRollingFlag"));
        }

        [Fact]
        public void RollingPinFalse_KeepsVanillaState_NoHitHandler_StillNotCombat()
        {
            Assert.Equal("True,False,False", Isolated.Run(typeof(J20_ChefTests), nameof(RollingPinOff)));
        }
    }
}
