using System.Linq;
using MonoMod.RuntimeDetour;
using RoR2;
using RoR2.Orbs;
using RoR2.Skills;
using RainstormRefinery.Utils;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J06 Huntress: HuntressRefined() (no keys).
    [Collection("default start")]
    public class J06_HuntressTests
    {
        // Calls the OnArrival handler; returns the attacker's secondary/utility/special recharge run and orig calls.
        static string Arrive(GenericDamageOrb orb, bool crit, bool liveTarget, bool attacker = true)
        {
            var skills = new GameObject("Huntress").AddComponent<SkillLocator>();
            var hurtBox = new GameObject("Target").AddComponent<HurtBox>();
            if (liveTarget) hurtBox.healthComponent = TestKit.Body().healthComponent;
            orb.isCrit = crit;
            orb.target = hurtBox;
            orb.attacker = attacker ? skills.gameObject : null;
            int origCalls = 0;
            var hook = (On.RoR2.Orbs.GenericDamageOrb.hook_OnArrival)Start.Handler(typeof(On.RoR2.Orbs.GenericDamageOrb), "OnArrival", "HuntressOrb_ReduceCooldownCrits");
            hook(o => origCalls++, orb);
            return $"{skills.secondary.rechargeStopwatch},{skills.utility.rechargeStopwatch},{skills.special.rechargeStopwatch},{origCalls}";
        }

        [Fact]
        public void Huntress_CritArrowsCutCooldowns_TrackingRange_BlinkCooldown()
        {
            Assert.Equal("1,1,1,1|75|2.5", string.Join("|", Arrive(new HuntressArrowOrb(), true, true),
                GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HuntressBody).GetComponent<HuntressTracker>().maxTrackingDistance,
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.HuntressBodyMiniBlink).baseRechargeInterval));
        }

        // Not a crit, not a HuntressArrowOrb, a target without health, or a crit whose attacker is gone:
        // no cooldown cut, orig still runs.
        [Theory]
        [InlineData(true, false, true, true)]
        [InlineData(false, true, true, true)]
        [InlineData(true, true, false, true)]
        [InlineData(true, true, true, false)]
        public void ArrowOrb_OtherwiseCutsNothing(bool huntressOrb, bool crit, bool liveTarget, bool attacker)
        {
            Assert.Equal("0,0,0,1", Arrive(huntressOrb ? new HuntressArrowOrb() : new GenericDamageOrb(), crit, liveTarget, attacker));
        }

        static string AutoaimHooks() => string.Join(",", ILHook.AllHooks.Where(h => h.Manipulator.Method.Name == "FixHuntressAutoaimDependency").Select(h => h.Method.Name + ":" + h.IsApplied));

        public static string HifuStart()
        {
            Start.Run(new[] { "HIFU.HuntressAutoaimFix" }, null);
            return AutoaimHooks();
        }

        // HIFU's autoaim fix present: its target search gets the 75 m floor through an applied ILHook; absent: no hook.
        [Fact]
        public void HifuCompanion_HooksItsTargetSearch()
        {
            Assert.Equal("HuntressTracker_SearchForTarget:True|", Isolated.Run(typeof(J06_HuntressTests), nameof(HifuStart)) + "|" + AutoaimHooks());
        }
    }
}
