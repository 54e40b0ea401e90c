/*
 * Maps 42 field names, each prefixed ccp, to asset path strings under RoR2. The fields run in
 * folder order: Base, then DLC1 through DLC4, then Junk. Every field is public static and not
 * readonly, so its value can be replaced at run time, and the initial strings are in place before
 * any field is first read. Because the fields are not const, they cannot serve as switch case
 * labels or attribute arguments.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class CharacterCameraParams
    {
        public static string ccpCroco = "RoR2/Base/Croco/ccpCroco.asset";
        public static string ccpEngi = "RoR2/Base/Engi/ccpEngi.asset";
        public static string ccpLoader = "RoR2/Base/Loader/ccpLoader.asset";
        public static string ccpToolbot = "RoR2/Base/Toolbot/ccpToolbot.asset";
        /// <summary>
        /// The two Toolbot entries share one folder, and the second differs only by the
        /// OverTheShoulder suffix.
        /// </summary>
        public static string ccpToolbotOverTheShoulder = "RoR2/Base/Toolbot/ccpToolbotOverTheShoulder.asset";
        public static string ccpTreebot = "RoR2/Base/Treebot/ccpTreebot.asset";
        public static string ccpVagrant = "RoR2/Base/Vagrant/ccpVagrant.asset";
        /// <summary>
        /// These seven entries sit in the shared Base/Common folder rather than in a per-character
        /// folder: first-person plus the Standard family in its size and melee variants.
        /// </summary>
        public static string ccpFirstPerson = "RoR2/Base/Common/ccpFirstPerson.asset";
        public static string ccpStandard = "RoR2/Base/Common/ccpStandard.asset";
        public static string ccpStandardGiant = "RoR2/Base/Common/ccpStandardGiant.asset";
        public static string ccpStandardHuge = "RoR2/Base/Common/ccpStandardHuge.asset";
        public static string ccpStandardMelee = "RoR2/Base/Common/ccpStandardMelee.asset";
        public static string ccpStandardRaidboss = "RoR2/Base/Common/ccpStandardRaidboss.asset";
        public static string ccpStandardTall = "RoR2/Base/Common/ccpStandardTall.asset";
        public static string ccpFireballVehicle = "RoR2/Base/FireBallDash/ccpFireballVehicle.asset";
        public static string ccpMajorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/ccpMajorConstruct.asset";
        public static string ccpRailgunnerScopeHeavy = "RoR2/DLC1/Railgunner/ccpRailgunnerScopeHeavy.asset";
        public static string ccpRailgunnerScopeLight = "RoR2/DLC1/Railgunner/ccpRailgunnerScopeLight.asset";
        public static string ccpCorruptionTransitionCamera = "RoR2/DLC1/VoidSurvivor/ccpCorruptionTransitionCamera.asset";
        public static string ccpChef = "RoR2/DLC2/Chef/ccpChef.asset";
        public static string ccpFalseSon = "RoR2/DLC2/FalseSon/ccpFalseSon.asset";
        public static string ccpSeekerMeditate = "RoR2/DLC2/Seeker/ccpSeekerMeditate.asset";
        public static string ccpSojournVehicle = "RoR2/DLC2/Seeker/SojournVehicle/ccpSojournVehicle.asset";
        public static string ccpDrifter = "RoR2/DLC3/Drifter/ccpDrifter.asset";
        public static string ccpDrifterTornado = "RoR2/DLC3/Drifter/ccpDrifterTornado.asset";
        /// <summary>
        /// The folder here is Drone Tech with a space, so the path has to be kept character for
        /// character when edited. ccpCarryFlight shares that folder.
        /// </summary>
        public static string ccpDroneTech = "RoR2/DLC3/Drone Tech/ccpDroneTech.asset";
        public static string ccpCarryFlight = "RoR2/DLC3/Drone Tech/ccpCarryFlight.asset";
        /// <summary>
        /// The next two drone entries sit directly in DLC3, not in the Drone Tech folder above.
        /// </summary>
        public static string ccpDroneLarge = "RoR2/DLC3/ccpDroneLarge.asset";
        public static string ccpDroneStandard = "RoR2/DLC3/ccpDroneStandard.asset";
        public static string ccpAcolyte = "RoR2/DLC4/Acolyte/ccpAcolyte.asset";
        public static string ccpAcolyteTransformCamera = "RoR2/DLC4/Acolyte/ccpAcolyteTransformCamera.asset";
        /// <summary>
        /// These two blade-dash entries carry a CameraParams suffix in both field and file name, on
        /// top of the ccp prefix.
        /// </summary>
        public static string ccpBladeDashCameraParams = "RoR2/DLC4/Acolyte/ccpBladeDashCameraParams.asset";
        public static string ccpBladeSlingDashCameraParams = "RoR2/DLC4/Acolyte/ccpBladeSlingDashCameraParams.asset";
        /// <summary>
        /// Seven Enforcer entries share one folder: the base one plus blocking, kinetic-charge
        /// blocking, parry and three shield moves.
        /// </summary>
        public static string ccpEnforcer = "RoR2/DLC4/Enforcer/ccpEnforcer.asset";
        public static string ccpEnforcerBlocking = "RoR2/DLC4/Enforcer/ccpEnforcerBlocking.asset";
        public static string ccpEnforcerBlockingKineticCharge = "RoR2/DLC4/Enforcer/ccpEnforcerBlockingKineticCharge.asset";
        public static string ccpEnforcerParry = "RoR2/DLC4/Enforcer/ccpEnforcerParry.asset";
        public static string ccpShieldLeap = "RoR2/DLC4/Enforcer/ccpShieldLeap.asset";
        public static string ccpShieldSlam = "RoR2/DLC4/Enforcer/ccpShieldSlam.asset";
        public static string ccpShieldDash = "RoR2/DLC4/Enforcer/ccpShieldDash.asset";
        public static string ccpLilReaper = "RoR2/DLC4/LilReaper/ccpLilReaper.asset";
        public static string ccpPaladin = "RoR2/Junk/Paladin/ccpPaladin.asset";
    }
}
