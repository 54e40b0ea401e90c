/*
 * Tests Loader's Spiked Fist. The grapple hook's acceleration is read from its prefab, and the
 * YankState OnEnter handler is called so the static yank settings that orig would see can be
 * captured. SpikedFistFalse restarts with the key false.
 */
using RainstormRefinery.Utils;
using RoR2.Projectile;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J13 Loader: Spiked Fist grapple physics (key "Spiked Fist"), Thunder Gauntlet zap cone damage.
    [Collection("default start")]
    public class J13_LoaderTests
    {
        static float HookAcceleration() =>
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LoaderYankHook).GetComponent<ProjectileGrappleController>().acceleration;

        [Fact]
        public void SpikedFist_YanksSoonerAndSlower_ZapConeHitsHarder()
        {
            // TestKit.Hook picks the OnEnter handler declared by GrappleFist.
            var handler = (On.RoR2.Projectile.ProjectileGrappleController.YankState.hook_OnEnter)TestKit.Hook(
                typeof(On.RoR2.Projectile.ProjectileGrappleController.YankState), "OnEnter", typeof(Survivors.Loader.GrappleFist));
            // Both statics are seeded with -1, which shows that the handler, and not earlier
            // state, set the values orig reads.
            ProjectileGrappleController.YankState.delayBeforeYanking = ProjectileGrappleController.YankState.yankSpeed = -1f;
            (float, float) seenByOrig = default;
            // The stub orig copies the two statics at the moment it runs; the expected values are
            // a 0.2 s delay and a speed of 6.
            handler(_ => seenByOrig = (ProjectileGrappleController.YankState.delayBeforeYanking, ProjectileGrappleController.YankState.yankSpeed), null);
            float zap = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LoaderZapCone).GetComponent<ProjectileProximityBeamController>().damageCoefficient;
            // The zap cone damage coefficient is expected to be 7.
            Assert.Equal((120f, 0.2f, 6f, 7f), (HookAcceleration(), seenByOrig.Item1, seenByOrig.Item2, zap));
        }

        public static string SpikedFistFalse()
        {
            Start.Run(null, new[] { "Survivors/Survivors - Loader|Spiked Fist=false" });
            // With the key false, the acceleration is no longer 120 and no OnEnter handlers are
            // attached at all.
            return string.Join(",", HookAcceleration() == 120f, Start.Handlers(typeof(On.RoR2.Projectile.ProjectileGrappleController.YankState), "OnEnter").Length);
        }

        [Fact]
        public void SpikedFistFalse_LeavesTheGrappleAlone()
        {
            Assert.Equal("False,0", Isolated.Run(typeof(J13_LoaderTests), nameof(SpikedFistFalse)));
        }
    }
}
