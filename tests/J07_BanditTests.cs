/*
 * Tests the Bandit changes. The Serrated Dagger damage handler is called directly on a DamageInfo,
 * the Shiv slow is read through TestKit.Stats, and the smoke bomb cooldown comes from its asset.
 * SecondariesOff restarts with the "Serrated Dagger/Shiv" key false and reports what is still
 * attached.
 */
using System.Linq;
using RainstormRefinery.Survivors.Bandit;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J07 Bandit: BanditRefined(), "Serrated Dagger/Shiv".
    [Collection("default start")]
    public class J07_BanditTests
    {
        /// <summary>
        /// Returns the hit's damage and colour after the handler, starting from 100 damage; a
        /// boosted hit reads "125,DeathMark", so the boost multiplies damage by 1.25.
        /// </summary>
        static string Dagger(bool superBleed, DamageSource source)
        {
            CharacterBody victim = TestKit.Buffed(superBleed ? RoR2Content.Buffs.SuperBleed : null, 1);
            var hit = new DamageInfo { damage = 100, damageType = source };
            var boost = (SharedHooks.Handle_PreTakeDamageProcessEvent)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_PreTakeDamageProcess_Actions), "DaggerSuperBleedDamageBoost");
            // The handler takes the DamageInfo by ref, so its changes are visible on hit after the
            // call.
            boost(victim.healthComponent, ref hit);
            return hit.damage + "," + hit.damageColorIndex;
        }

        /// <summary>
        /// Reads only the move-speed reduction added by ShivSecondary's stat handler for the given
        /// body.
        /// </summary>
        static float ShivSlow(CharacterBody body) => TestKit.Stats(typeof(ShivSecondary), body).moveSpeedReductionMultAdd;

        [Fact]
        public void Bandit_SuperBleedBoost_ShivSlow_SmokeCooldown()
        {
            // Expected parts: the boosted dagger hit, a 0.4 slow with one stack of the alt
            // superbleed buff, and an 8 s smoke bomb recharge.
            Assert.Equal("125,DeathMark|0.4|8", string.Join("|", Dagger(true, DamageSource.Secondary),
                ShivSlow(TestKit.Buffed(ShivSecondary.altSuperbleedBuff, 1)),
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowSmokebomb).baseRechargeInterval));
        }

        // No SuperBleed on the victim, or a hit not from a skill: damage unchanged. No shiv buff: no slow.
        [Theory]
        [InlineData(false, DamageSource.Primary)]
        [InlineData(true, DamageSource.Equipment)]
        public void DaggerBoost_NeedsSuperBleedAndSkillHit(bool superBleed, DamageSource source)
        {
            // Both cases must leave damage at 100 with the Default colour, and a body without the
            // shiv buff gets no slow.
            Assert.Equal("100,Default|0", Dagger(superBleed, source) + "|" + ShivSlow(TestKit.Body()));
        }

        public static string SecondariesOff()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Bandit|Serrated Dagger/Shiv=false" });
            // Reports the count of dagger handlers, whether the shiv buff was left uncreated, and
            // the smoke bomb recharge.
            return string.Join(",", Start.Handlers(typeof(SharedHooks), nameof(SharedHooks.Handle_PreTakeDamageProcess_Actions)).Count(d => d.Method.Name == "DaggerSuperBleedDamageBoost"),
                ShivSecondary.altSuperbleedBuff == null, GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowSmokebomb).baseRechargeInterval);
        }

        // Key false: no dagger boost, no shiv buff; smoke bomb still changed.
        [Fact]
        public void SecondariesKeyFalse_LeavesDaggerAndShivOut()
        {
            // The smoke bomb recharge stays at 8 because it is not under this key.
            Assert.Equal("0,True,8", Isolated.Run(typeof(J07_BanditTests), nameof(SecondariesOff)));
        }
    }
}
