/*
 * Holds 21 drone asset path strings: nine in RoR2/Base/Drones, one in DLC1/DroneCommander and
 * eleven in DLC3/Drones, each field named exactly as its file. Several share a base name with a
 * broken-drone entry in InteractableSpawnCard that adds the iscBroken prefix, for instance Drone1
 * and iscBrokenDrone1.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class DroneDef
    {
        public static string BackupDrone = "RoR2/Base/Drones/BackupDrone.asset";
        public static string Drone1 = "RoR2/Base/Drones/Drone1.asset";
        public static string Drone2 = "RoR2/Base/Drones/Drone2.asset";
        public static string EmergencyDrone = "RoR2/Base/Drones/EmergencyDrone.asset";
        public static string EquipmentDrone = "RoR2/Base/Drones/EquipmentDrone.asset";
        public static string FlameDrone = "RoR2/Base/Drones/FlameDrone.asset";
        public static string MegaDrone = "RoR2/Base/Drones/MegaDrone.asset";
        public static string MissileDrone = "RoR2/Base/Drones/MissileDrone.asset";
        public static string Turret1 = "RoR2/Base/Drones/Turret1.asset";
        /// <summary>
        /// DroneCommander is the only entry outside a Drones folder, and its folder carries the
        /// same name as the file.
        /// </summary>
        public static string DroneCommander = "RoR2/DLC1/DroneCommander/DroneCommander.asset";
        public static string BombardmentDrone = "RoR2/DLC3/Drones/BombardmentDrone.asset";
        public static string CleanupDrone = "RoR2/DLC3/Drones/CleanupDrone.asset";
        public static string CopycatDrone = "RoR2/DLC3/Drones/CopycatDrone.asset";
        public static string BomberDrone = "RoR2/DLC3/Drones/BomberDrone.asset";
        /// <summary>
        /// The three DT entries share the DLC3/Drones folder with the rest and keep the DT prefix
        /// in both field and file name.
        /// </summary>
        public static string DTGunnerDrone = "RoR2/DLC3/Drones/DTGunnerDrone.asset";
        public static string DTHaulerDrone = "RoR2/DLC3/Drones/DTHaulerDrone.asset";
        public static string DTHealDrone = "RoR2/DLC3/Drones/DTHealDrone.asset";
        public static string HaulerDrone = "RoR2/DLC3/Drones/HaulerDrone.asset";
        public static string JailerDrone = "RoR2/DLC3/Drones/JailerDrone.asset";
        public static string JunkDrone = "RoR2/DLC3/Drones/JunkDrone.asset";
        public static string RechargeDrone = "RoR2/DLC3/Drones/RechargeDrone.asset";
    }
}
