// Stand-in for the game's EntityStates.Drone.DroneWeapon and EntityStates.Drone.Command states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates.Drone.DroneWeapon
{
    public class FireMissileBarrage : BaseState
    {
        public static GameObject projectilePrefab;
        public static float damageCoefficient;

        // Firing is game work; the stand-in fires nothing.
        public void FireMissile(string targetMuzzle)
        {
        }
    }
}

namespace EntityStates.Drone.Command
{
    public class CommandFireMissiles : BaseState
    {
        public static GameObject projectilePrefab;
        public float damageCoefficient;

        // Firing is game work; the stand-in fires nothing.
        public void FireMissile()
        {
        }
    }
}
