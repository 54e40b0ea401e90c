using System.Linq;
using RainstormRefinery.Survivors.Engineer;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J09 Engineer: EngineerRefined(), "Bubble Shield".
    [Collection("default start")]
    public class J09_EngineerTests
    {
        // A body holding `stacks` timed stacks (timers 1..n) of the buff gets it again for 6 s through
        // the AddTimedBuffInternal handler: "orig calls|timers|count".
        static string Apply(BuffDef buff, int stacks)
        {
            CharacterBody body = TestKit.Body();
            for (int i = 1; i <= stacks; i++) body.AddTimedBuff(TestKit.Indexed(buff), i);
            int origCalls = 0;
            var cap = (On.RoR2.CharacterBody.hook_AddTimedBuffInternal)Start.Handler(typeof(On.RoR2.CharacterBody), "AddTimedBuffInternal", "CharacterBody_ShieldBuffCap");
            cap((b, d, t, o) => origCalls++, body, buff, 6, 6);
            return $"{origCalls}|{string.Join(",", body.timedBuffs.Select(t => t.timer))}|{body.GetBuffCount(buff)}";
        }

        static int Controllers(string key) => GetAssetPaths.Load<GameObject>(key).GetComponents<BubbleShield.BubbleShieldControllerComponent>().Length;

        static CharacterBody Turret(string key) => GetAssetPaths.Load<GameObject>(key).GetComponent<CharacterBody>();

        // At 5 stacks the bubble buff is capped (shortest stack refreshed, orig skipped); both domes carry the controller;
        // both turrets' base damage is 10.
        [Fact]
        public void Engineer_BubbleBuffCapped_DomesControlled_TurretArmorAndDamage()
        {
            Assert.Equal("0|6,2,3,4,5|5|1,1|20|10,10", string.Join("|", Apply(BubbleShield.bubbleShieldBuff, 5),
                Controllers(AssetLibrary.GameObject.EngiBubbleShield) + "," + Controllers(AssetLibrary.GameObject.DrifterBubbleShield),
                Turret(AssetLibrary.GameObject.EngiTurretBody).baseArmor,
                Turret(AssetLibrary.GameObject.EngiTurretBody).baseDamage + "," + Turret(AssetLibrary.GameObject.EngiWalkerTurretBody).baseDamage));
        }

        // Below the cap, or another buff at 5 stacks: orig runs unchanged.
        [Fact]
        public void BubbleBuffCap_BelowCapOrOtherBuff_CallsOrig()
        {
            Assert.Equal("1|1,2,3,4|4 / 1|1,2,3,4,5|5", Apply(BubbleShield.bubbleShieldBuff, 4) + " / " + Apply(RoR2Content.Buffs.HiddenInvincibility, 5));
        }

        public static string BubbleShieldOff()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Engineer|Bubble Shield=false" });
            return string.Join(",", BubbleShield.bubbleShieldBuff == null, Controllers(AssetLibrary.GameObject.EngiBubbleShield),
                Start.Handlers(typeof(On.RoR2.CharacterBody), "AddTimedBuffInternal").Count(d => d.Method.Name == "CharacterBody_ShieldBuffCap"),
                GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.EngiTurretBody).GetComponent<CharacterBody>().baseArmor);
        }

        // Key false: no buff, controller or cap hook; turret armor still changed.
        [Fact]
        public void BubbleShieldKeyFalse_LeavesItsChangesOut()
        {
            Assert.Equal("True,0,0,20", Isolated.Run(typeof(J09_EngineerTests), nameof(BubbleShieldOff)));
        }
    }
}
