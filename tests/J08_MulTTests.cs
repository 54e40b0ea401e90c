/*
 * Tests the MUL-T changes: the Power Mode armor stat handler, the sawblade projectile's components
 * and the saw's interrupt priority handler. SawAndPowerModeOff restarts with both keys false and
 * reports which of these changes remain.
 */
using System.Linq;
using EntityStates;
using EntityStates.Toolbot;
using R2API;
using RainstormRefinery.Survivors.MulT;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J08 MUL-T: MulTRefined(), "Power Saw", "Power Mode".
    [Collection("default start")]
    public class J08_MulTTests
    {
        /// <summary>
        /// Armor added by PowerMode's stat handler for the given body: 60 with one stack of the
        /// buff, 0 without it.
        /// </summary>
        static float PowerModeArmor(CharacterBody body) => TestKit.Stats(typeof(PowerMode), body).armorAdd;

        // Armor with the Power Mode buff only; the saw throws a bouncing blade and holds Skill priority.
        [Fact]
        public void MulT_PowerModeArmor_BouncingSawblade_SawInterruptPriority()
        {
            // Single() fails the test unless the projectile carries exactly one bounce component.
            var bounce = PowersawRework.buzzsawProj.GetComponents<PowersawRework.SimpleBounceProjectile>().Single();
            var priority = (On.EntityStates.Toolbot.FireBuzzsaw.hook_GetMinimumInterruptPriority)Start.Handler(typeof(On.EntityStates.Toolbot.FireBuzzsaw), "GetMinimumInterruptPriority", "FireBuzzsaw_GetMinimumInterruptPriority");
            // The priority handler is given an orig that returns Any, yet the expected answer is
            // Skill, so the handler does not pass orig's value through. The sawblade must have a
            // lifetime of 3, a forward speed of 65 and no BoomerangProjectile left on it.
            Assert.Equal("60/0|3,65,0|Skill", string.Join("|", PowerModeArmor(TestKit.Buffed(PowerMode.powerModeBuff, 1)) + "/" + PowerModeArmor(TestKit.Body()),
                $"{bounce.lifetime},{bounce.desiredForwardSpeed},{PowersawRework.buzzsawProj.GetComponents<BoomerangProjectile>().Length}",
                priority(s => InterruptPriority.Any, new FireBuzzsaw())));
        }

        public static string SawAndPowerModeOff()
        {
            Start.Run(null, new[] { "Survivors/Survivors - MUL-T|Power Saw=false", "Survivors/Survivors - MUL-T|Power Mode=false" });
            var saw = GetAssetPaths.Load<ToolbotWeaponSkillDef>(AssetLibrary.ToolbotWeaponSkillDef.ToolbotBodyFireBuzzsaw);
            // Counts Power Mode stat handlers by delegate target, because the registered handler
            // is an instance method on a PowerMode object.
            return string.Join(",", PowersawRework.buzzsawProj == null, Start.Handlers(typeof(On.EntityStates.Toolbot.FireBuzzsaw), "GetMinimumInterruptPriority").Length,
                saw.cancelSprintingOnActivation, PowerMode.powerModeBuff == null, Start.Handlers(typeof(RecalculateStatsAPI), "GetStatCoefficients").Count(d => d.Target is PowerMode));
        }

        // Keys false: no sawblade, no priority hook, no Power Mode buff or armor; the saw still keeps sprinting.
        [Fact]
        public void PowerSawAndPowerModeKeysFalse_LeaveTheirChangesOut()
        {
            // cancelSprintingOnActivation stays False with both keys off, so the sprint setting is
            // applied outside these two keys.
            Assert.Equal("True,0,False,True,0", Isolated.Run(typeof(J08_MulTTests), nameof(SawAndPowerModeOff)));
        }
    }
}
