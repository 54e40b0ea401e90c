/*
 * Tests the Seeker changes. The Meditate blast and barrier decay handlers are called with stub
 * orig delegates that return 99 and 7. The gate handler runs with NetworkServer.active set by
 * hand, on a SeekerController holding two chakra stacks. SavingGraceOff restarts with "Saving
 * Grace" false.
 */
using System.Linq;
using EntityStates.Seeker;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J19 Seeker: SeekerRefined(); "Saving Grace".
    [Collection("default start")]
    public class J19_SeekerTests
    {
        /// <summary>
        /// Builds a body with 300 max and current barrier, riding a vehicle object of the given
        /// name or none, and returns the handler's decay rate with orig answering 7.
        /// </summary>
        static float BarrierDecay(string vehicle)
        {
            var body = new GameObject("SeekerBody").AddComponent<CharacterBody>();
            body.maxBarrier = 300f;
            // Only the vehicle's name differs between cases: "ReprieveVehicle(Clone)" yields 30,
            // while no vehicle or "FireballVehicle" returns orig's 7.
            body.currentVehicle = vehicle == null ? null : new GameObject(vehicle);
            var health = body.gameObject.AddComponent<HealthComponent>();
            health.barrier = 300f;
            var handler = (On.RoR2.HealthComponent.hook_GetBarrierDecayRate)Start.Handler(typeof(On.RoR2.HealthComponent), "GetBarrierDecayRate", "IncreaseReprieveBarrierDecay");
            return handler(s => 7f, health);
        }

        /// <summary>
        /// Starts with two chakra stacks; the stub orig adds one more, so the returned count shows
        /// whether a stack was added.
        /// </summary>
        static int ChakraAfterGate(bool server, byte gate)
        {
            var seeker = new GameObject("SeekerBody").AddComponent<SeekerController>();
            BuffDef chakra = DLC2Content.Buffs.ChakraBuff.Indexed();
            seeker.characterBody.AddBuff(chakra);
            seeker.characterBody.AddBuff(chakra);
            var handler = (On.RoR2.SeekerController.hook_UnlockGateEffects)Start.Handler(typeof(On.RoR2.SeekerController), "UnlockGateEffects", "SeekerController_ReviveReworked");
            NetworkServer.active = server;
            // NetworkServer.active is static, so it is reset in finally to keep later tests off
            // the server.
            try { handler((s, g) => seeker.characterBody.AddBuff(chakra), seeker, gate); } finally { NetworkServer.active = false; }
            return seeker.characterBody.GetBuffCount(chakra);
        }

        [Fact]
        public void SeekerRefined_ScalesMeditateBlast_ReprieveBarrierDecay_AndGateAddsOneChakra()
        {
            var blast = (On.EntityStates.Seeker.Meditate.hook_CalculateBlastEffectScale)Start.Handler(typeof(On.EntityStates.Seeker.Meditate), "CalculateBlastEffectScale", "Meditate_CalculateBlastEffectScale");
            // The blast scale ignores orig's 99 and gives 1.6 for a count of 5, rounded to 3
            // places. A server run with gate 3 ends at 3 stacks, one more than it started with.
            Assert.Equal("1.6,30,3", string.Join(",", System.Math.Round(blast((s, n) => 99f, new Meditate(), 5), 3), BarrierDecay("ReprieveVehicle(Clone)"), ChakraAfterGate(true, 3)));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("FireballVehicle")]
        public void BarrierDecay_OutsideReprieve_IsOrigs(string vehicle) => Assert.Equal(7f, BarrierDecay(vehicle));

        /// <summary>
        /// Both cases end where they began, at 2 chakra stacks.
        /// </summary>
        [Theory]
        [InlineData(false, 3)]  // client: only logs
        [InlineData(true, 2)]   // stacks already at the gate
        public void UnlockGate_ClientOrGateReached_AddsNoChakra(bool server, byte gate) => Assert.Equal(2, ChakraAfterGate(server, gate));

        public static string SavingGraceOff()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Seeker|Saving Grace=false" });
            // Reports the gate handler count, the second keyword on Inner Strength, and whether
            // the SavingGraceStatless IL hook is attached.
            return string.Join(",", Start.Handlers(typeof(On.RoR2.SeekerController), "UnlockGateEffects").Length,
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyInnerStrength).keywordTokens[1],
                Start.Handlers(typeof(IL.RoR2.CharacterBody), "RecalculateStats").Any(d => d.Method.Name == "SavingGraceStatless"));
        }

        [Fact]
        public void SavingGraceFalse_NoGateHandler_VanillaKeywords_StatlessILKept()
        {
            // The statless IL hook stays attached with the key false, so it is not under this key.
            Assert.Equal("0,KEYWORD_REVIVE,True", Isolated.Run(typeof(J19_SeekerTests), nameof(SavingGraceOff)));
        }
    }
}
