/*
 * Checks that each missile drone's FireMissile IL event gets its manipulator exactly once, and
 * pins Pocket ICBM's missile count and damage scale for several stack counts.
 */
using System.Linq;
using RainstormRefinery.Items.LegendaryTier;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J35 Drones: DronesRefined builds MissileDroneICBM, whose volleys fire Pocket ICBM's missile fan.
    [Collection("default start")]
    public class J35_DronesTests
    {
        /// <summary>
        /// This counts the handlers named method on the FireMissile IL event of the given type; a
        /// count of 2 would mean double attachment.
        /// </summary>
        static int Attached(System.Type type, string method) => Start.Handlers(type, "FireMissile").Count(d => d.Method.Name == method);

        [Fact]
        public void MissileDrones_FireMissileManipulatorsAttachedOnce_IcbmFanCountAndDamage()
        {
            // Besides the single attachments, the expected values are 4 ICBMs firing 5 missiles
            // and 8 ICBMs giving a damage scale of 2.
            Assert.Equal("1,1,5,2", string.Join(",", Attached(typeof(IL.EntityStates.Drone.DroneWeapon.FireMissileBarrage), "DefaultFireMissiles"),
                Attached(typeof(IL.EntityStates.Drone.Command.CommandFireMissiles), "CommandFireMissiles"),
                PocketICBM.GetMissileCount(4), PocketICBM.GetMissileDamage(8)));
        }

        /// <summary>
        /// With no ICBMs the fan is one missile at scale 1. With 9, the count stops at 5 while the
        /// damage scale keeps rising to 2.25.
        /// </summary>
        [Theory]
        [InlineData(0, 1, 1f)]
        [InlineData(9, 5, 2.25f)]
        public void IcbmFan_OneMissileAtBaseDamageWithout_CappedAtFive(int icbms, int missiles, float damageScale)
        {
            Assert.Equal($"{missiles},{damageScale}", $"{PocketICBM.GetMissileCount(icbms)},{PocketICBM.GetMissileDamage(icbms)}");
        }
    }
}
