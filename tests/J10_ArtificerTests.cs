/*
 * Tests Artificer's Ion Surge changes. The grounded-recharge handler is called with a stub orig
 * that records the delta time it is handed, and the skill family and recharge are read from
 * assets. IonSurgeKeyFalse restarts with one key false and reports the slot, the recharge interval
 * and the handler count, which shows that each key controls only its own part.
 */
using System.Linq;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J10 Artificer: Ion Surge moved to utility and recharging only on the ground, ice wall component.
    [Collection("default start")]
    public class J10_ArtificerTests
    {
        /// <summary>
        /// Ion Surge's skill def, loaded again on each access.
        /// </summary>
        static SkillDef FlyUp => GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MageBodyFlyUp);

        [Theory]
        [InlineData(false, 0f)]
        [InlineData(true, 0.5f)]
        public void IonSurgeRecharge_FreezesInTheAir(bool grounded, float expected)
        {
            var handler = (On.RoR2.Skills.SkillDef.hook_OnFixedUpdate)Start.Handler(typeof(On.RoR2.Skills.SkillDef), "OnFixedUpdate", "ArtiBoostGroundedRecharge");
            GameObject mage = new GameObject("Mage");
            mage.AddComponent<CharacterBody>();
            // The handler reads isGrounded from this motor: an airborne mage must pass 0 to orig,
            // which stops the recharge, while a grounded one passes 0.5 unchanged.
            mage.AddComponent<CharacterMotor>().isGrounded = grounded;
            // -1 marks an orig that was never called.
            float passed = -1f;
            handler((self, slot, dt) => passed = dt, FlyUp, mage.AddComponent<GenericSkill>(), 0.5f);
            Assert.Equal(expected, passed);
        }

        [Fact]
        public void IonSurge_IsLastUtility_AndIceWallDefends()
        {
            SkillLocator skills = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageBody).GetComponent<SkillLocator>();
            GameObject pillar = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageIcewallPillarProjectile);
            // Ion Surge must be the last utility variant with a 1.5 s recharge, and the ice wall
            // pillar must carry IceWallDefenseComponent.
            Assert.Equal((FlyUp, 1.5f, true), (skills.utility.skillFamily.variants.Last().skillDef, FlyUp.baseRechargeInterval,
                pillar.GetComponent<Survivors.Artificer.SnapFreeze.IceWallDefenseComponent>() != null));
        }

        public static string IonSurgeKeyFalse(string key)
        {
            Start.Run(null, new[] { "Survivors/Survivors - Artificer|" + key + "=false" });
            SkillLocator skills = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageBody).GetComponent<SkillLocator>();
            // Reports whether Ion Surge is still the last utility variant, whether its recharge is
            // still 1.5, and how many grounded-recharge handlers are attached.
            return string.Join(",", skills.utility.skillFamily.variants.LastOrDefault().skillDef == FlyUp, FlyUp.baseRechargeInterval == 1.5f,
                Start.Handlers(typeof(On.RoR2.Skills.SkillDef), "OnFixedUpdate").Count(d => d.Method.Name == "ArtiBoostGroundedRecharge"));
        }

        // Each key turns off only its own part: the slot move, or the recharge rules.
        [Theory]
        [InlineData("Ion Surge - Utility", "False,True,1")]
        [InlineData("Ion Surge - Hit and Run", "True,False,0")]
        public void IonSurgeKeys_TurnOffTheirOwnPart(string key, string expected)
        {
            // With "Utility" false the result is "False,True,1": the slot move is dropped, but the
            // recharge and its handler stay. With "Hit and Run" false the result is the reverse.
            Assert.Equal(expected, Isolated.Run(typeof(J10_ArtificerTests), nameof(IonSurgeKeyFalse), key));
        }
    }
}
