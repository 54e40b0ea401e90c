/*
 * Tests the REX changes. The health bar handler is called on a bare 100-health body with a stub
 * orig that returns chosen curse and cull fractions. The three health-cost IL hooks are counted by
 * name, and PlantSkillsFalse restarts with "Plant Skills" false and expects none of them.
 */
using System.Linq;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J12 REX: Fruiting execute shown on the health bar, sprint speed, health costs tagged by IL (key "Plant Skills").
    [Collection("default start")]
    public class J12_RexTests
    {
        /// <summary>
        /// Sums three name matches, one per skill state; a total of 3 means every health-cost IL
        /// hook is attached.
        /// </summary>
        static int HealthCostHooks() =>
            Start.Handlers(typeof(IL.EntityStates.Treebot.Weapon.AimMortar2), "OnProjectileFiredLocal").Count(d => d.Method.Name == "SecondaryHealthSacrifice")
            + Start.Handlers(typeof(IL.EntityStates.Treebot.Weapon.FirePlantSonicBoom), "OnEnter").Count(d => d.Method.Name == "UtilityHealthSacrifice")
            + Start.Handlers(typeof(IL.EntityStates.FireFlower2), "OnEnter").Count(d => d.Method.Name == "SpecialHealthSacrifice");

        // Fruiting raises the cull marker to 0.2 of the uncursed bar; it never lowers one and skips execute-immune bodies.
        [Theory]
        [InlineData(true, false, 0f, 0f, 0.2f)]
        [InlineData(true, false, 0.25f, 0f, 0.15f)]
        [InlineData(true, false, 0f, 0.3f, 0.3f)]
        [InlineData(true, true, 0f, 0f, 0f)]
        [InlineData(false, false, 0f, 0f, 0f)]
        public void HealthBar_ShowsFruitingExecute(bool fruiting, bool immune, float curse, float cull, float expected)
        {
            var handler = (On.RoR2.HealthComponent.hook_GetHealthBarValues)Start.Handler(typeof(On.RoR2.HealthComponent), "GetHealthBarValues", "HealthComponent_HarvestExecuteVisual");
            GameObject target = new GameObject("Target");
            CharacterBody body = target.AddComponent<CharacterBody>();
            body.maxHealth = 100f;
            body.bodyFlags = immune ? CharacterBody.BodyFlags.ImmuneToExecutes : CharacterBody.BodyFlags.None;
            if (fruiting) body.AddBuff(TestKit.Indexed(RoR2Content.Buffs.Fruiting));
            // The stub orig ignores its argument and returns only the given curse and cull
            // fractions, so the handler's result shows exactly what it changed.
            var values = handler(_ => new HealthComponent.HealthBarValues { curseFraction = curse, cullFraction = cull }, target.AddComponent<HealthComponent>());
            // Trace: Fruiting with curse 0.25 gives 0.2 × (1 − 0.25) = 0.15. An existing cull of
            // 0.3 is above 0.2 and is kept. An immune or unbuffed body keeps orig's 0. The
            // comparison uses 5 decimal places.
            Assert.Equal(expected, values.cullFraction, 5);
        }

        [Fact]
        public void Rex_SprintsFaster_AndHealthCostsAreTagged()
        {
            // The REX body prefab must have a sprint multiplier of 1.6, and all three health-cost
            // hooks must be attached.
            Assert.Equal((1.6f, 3), (GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.TreebotBody).GetComponent<CharacterBody>().sprintingSpeedMultiplier, HealthCostHooks()));
        }

        public static string PlantSkillsFalse()
        {
            Start.Run(null, new[] { "Survivors/Survivors - REX|Plant Skills=false" });
            return HealthCostHooks().ToString();
        }

        [Fact]
        public void PlantSkillsFalse_TagsNoHealthCosts()
        {
            // With the key false, none of the three IL hooks are attached.
            Assert.Equal("0", Isolated.Run(typeof(J12_RexTests), nameof(PlantSkillsFalse)));
        }
    }
}
