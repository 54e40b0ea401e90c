/*
 * Tests the Acrid changes by calling single handlers on bare bodies. The Neurotoxin crit handler
 * runs on a DamageInfo, and the AddTimedBuffInternal handler gets a stub orig that records the
 * duration. The Blight handler runs on a DotController whose stack list is filled by hand. The
 * base damage check reads the body prefab.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Survivors.Acrid;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J14 Acrid: Neurotoxin crits poisoned targets, bite kills extend regeneration, Blight stacks share timers.
    [Collection("default start")]
    public class J14_AcridTests
    {
        /// <summary>
        /// Builds a bare body with one stack of the given buff, or with no buff for null.
        /// </summary>
        static CharacterBody Body(BuffDef buff)
        {
            CharacterBody body = new GameObject("Body").AddComponent<CharacterBody>();
            if (buff != null) body.AddBuff(TestKit.Indexed(buff));
            return body;
        }

        // Only spit hits (tagged CritPoisonedTargets) on Poisoned or Blighted victims crit.
        [Theory]
        [InlineData(true, "Poisoned", true)]
        [InlineData(true, "Blight", true)]
        [InlineData(true, null, false)]
        [InlineData(false, "Poisoned", false)]
        public void Neurotoxin_CritsPoisonedTargets(bool tagged, string buff, bool crit)
        {
            var handler = (SharedHooks.Handle_PreTakeDamageProcessEvent)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_PreTakeDamageProcess_Actions), "NeurotoxinCrit");
            // Maps the buff name to a buff: "Blight" to Blight, null to no buff, anything else to
            // Poisoned.
            HealthComponent victim = Body(buff == "Blight" ? RoR2Content.Buffs.Blight : buff == null ? null : RoR2Content.Buffs.Poisoned).gameObject.AddComponent<HealthComponent>();
            DamageInfo hit = new DamageInfo();
            if (tagged) hit.AddModdedDamageType(Neurotoxin.CritPoisonedTargets);
            // The DamageInfo is passed by ref, so the crit flag set by the handler is read from
            // hit.
            handler(victim, ref hit);
            // A fresh DamageInfo is not a crit, so true can only come from the handler.
            Assert.Equal(crit, hit.crit);
        }

        // Regeneration lasts 4 s longer only while the bite's extension marker is held.
        [Theory]
        [InlineData(true, true, 6f)]
        [InlineData(true, false, 2f)]
        [InlineData(false, true, 2f)]
        public void RegenExtension_LengthensNewRegeneration(bool regen, bool marker, float expected)
        {
            // TestKit.Hook picks the AddTimedBuffInternal handler declared by RavenousBite.
            var handler = (On.RoR2.CharacterBody.hook_AddTimedBuffInternal)TestKit.Hook(typeof(On.RoR2.CharacterBody), "AddTimedBuffInternal", typeof(RavenousBite));
            float passed = -1f;
            // The stub orig records the duration it receives. Trace: CrocoRegen for 2 s on a body
            // holding the marker reaches orig as 2 + 4 = 6; without the marker, or for Poisoned,
            // it passes 2.
            handler((self, buff, duration, total) => passed = duration, Body(marker ? RavenousBite.regenExtensionBuff : null),
                regen ? RoR2Content.Buffs.CrocoRegen : RoR2Content.Buffs.Poisoned, 2f, 2f);
            Assert.Equal(expected, passed);
        }

        // Acrid's base damage is 12, and 2.4 per level.
        [Fact]
        public void AcridBody_BaseDamage()
        {
            CharacterBody acrid = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CrocoBody).GetComponent<CharacterBody>();
            // Base damage and per-level damage are formatted together as "12,2.4".
            Assert.Equal("12,2.4", $"{acrid.baseDamage},{acrid.levelDamage}");
        }

        [Fact]
        public void BlightAdded_RaisesEveryBlightTimer()
        {
            var handler = (On.RoR2.DotController.hook_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1)Start.Handler(
                typeof(On.RoR2.DotController), "AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1", "BlightStackReset");
            DotController dots = new GameObject("Victim").AddComponent<DotController>();
            // Two Blight stacks with 1 s and 4 s left and one Poison stack with 1 s, so the check
            // covers raising a timer, keeping one and skipping another type.
            foreach ((DotController.DotIndex index, float timer) in new[] { (DotController.DotIndex.Blight, 1f), (DotController.DotIndex.Blight, 4f), (DotController.DotIndex.Poison, 1f) })
                dots.dotStackList.Add(new DotController.DotStack { dotIndex = index, timer = timer });
            // orig adds the new 3 s stack, as the game does before the handler syncs the timers.
            handler((self, a, duration, h, index, m, s, t, p) => self.dotStackList.Add(new DotController.DotStack { dotIndex = index, timer = duration }),
                dots, null, 3f, null, DotController.DotIndex.Blight, 1f, null, null, null);
            // Trace: the new Blight stack lasts 3 s. The 1 s Blight stack rises to 3, and the 4 s
            // one stays at 4, so timers only go up. The Poison stack keeps 1, and the new stack
            // ends the list at 3.
            Assert.Equal(new[] { 3f, 4f, 1f, 3f }, dots.dotStackList.Select(d => d.timer));
        }
    }
}
