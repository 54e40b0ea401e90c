/*
 * Holds path strings for three drone skill assets, combat, hauler and healing, from the DLC3 Drone
 * Tech folder, whose name contains a space.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class EnsureDroneMasterSkillDef
    {
        public static string DroneCombat = "RoR2/DLC3/Drone Tech/DroneCombat.asset";
        public static string DroneHauler = "RoR2/DLC3/Drone Tech/DroneHauler.asset";
        public static string DroneHealing = "RoR2/DLC3/Drone Tech/DroneHealing.asset";
    }
}
