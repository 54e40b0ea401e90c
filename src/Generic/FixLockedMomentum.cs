using RoR2;

namespace RainstormRefinery.Generic
{
    public static class FixLockedMomentum
    {
        /// <summary>
        /// Gives air control back to a motor that a state locked into its momentum, so the
        /// player can steer again before touching anything. Call on the authority.
        /// </summary>
        public static void ManualEnableAirControl(CharacterMotor motor)
        {
            if (!motor) return;
            motor.disableAirControlUntilCollision = false;
        }
    }
}
