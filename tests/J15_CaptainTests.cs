/*
 * Tests Captain's three keys. Results reads the healing supply drop recharge, the alt airstrike
 * projectile lifetime, and the counts of the beacon stat handler and supply-drop availability
 * handler into one string. The default start expects all four in place; CaptainKeysFalse restarts
 * with all three keys false and expects none.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Survivors.Captain;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J15 Captain: Resupply beacon attack speed field, recharging supply drops, faster Diablo Strike (3 keys).
    [Collection("default start")]
    public class J15_CaptainTests
    {
        /// <summary>
        /// Four parts, each True/False or a count: whether the recharge is 180, whether the
        /// lifetime is 10, the number of beacon stat handlers and the number of availability
        /// handlers.
        /// </summary>
        static string Results() => string.Join(",",
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CallSupplyDropHealing).baseRechargeInterval == 180f,
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CaptainAirstrikeAltProjectile).GetComponent<ProjectileImpactExplosion>().lifetime == 10f,
            Start.Handlers(typeof(RecalculateStatsAPI), "GetStatCoefficients").Count(d => d.Method.DeclaringType == typeof(ResupplyBeacon)),
            Start.Handlers(typeof(On.RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData), "CheckForSupplyDropAvailable").Length);

        [Theory]
        [InlineData(true, 0.2f)]
        [InlineData(false, 0f)]
        public void ResupplyBuff_AddsAttackSpeed(bool buffed, float expected)
        {
            CharacterBody body = new GameObject("Captain").AddComponent<CharacterBody>();
            if (buffed) body.AddBuff(TestKit.Indexed(ResupplyBeacon.resupplyAttackSpeed));
            // Attack speed added by ResupplyBeacon's stat handler: 0.2 with one buff stack, 0
            // without.
            Assert.Equal(expected, TestKit.Stats(typeof(ResupplyBeacon), body).attackSpeedMultAdd);
        }

        [Fact]
        public void SupplyDrops_AlwaysAvailable_RechargeSlowly_DiabloFallsFaster()
        {
            var handler = (On.RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData.hook_CheckForSupplyDropAvailable)Start.Handler(
                typeof(On.RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData), "CheckForSupplyDropAvailable", "AlwaysAllowSupplyDropMenu");
            // The stub orig answers false, yet the handler must return true, so the supply drop
            // menu is always allowed.
            Assert.Equal((true, "True,True,1,1"), (handler(_ => false, new CaptainSupplyDropSkillDef.InstanceData()), Results()));
        }

        public static string CaptainKeysFalse()
        {
            // Builds one "Survivors/Survivors - Captain|<key>=false" entry per key.
            Start.Run(null, new[] { "Diablo Strike", "Supply Drops", "Beacon: Resupply" }.Select(k => $"Survivors/Survivors - Captain|{k}=false").ToArray());
            return Results();
        }

        [Fact]
        public void CaptainKeysFalse_LeaveTheirChangesOut()
        {
            Assert.Equal("False,False,0,0", Isolated.Run(typeof(J15_CaptainTests), nameof(CaptainKeysFalse)));
        }
    }
}
