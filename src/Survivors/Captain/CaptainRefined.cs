/*
 * Applies every Captain change by constructing each change class once, in this order.
 */
using RoR2;
using RoR2.Skills;
using EntityStates.Captain.Weapon;
using UnityEngine;
using R2API;
using RoR2.Projectile;
using UnityEngine.AddressableAssets;
using R2API.Utils;
using RainstormRefinery.Utils;





namespace RainstormRefinery.Survivors.Captain 
{
    public class CaptainRefined
    {
        /// <summary>
        /// The static enabled flags those classes read must already be set, since their
        /// constructors check them immediately.
        /// </summary>
        public CaptainRefined() 
        {
            new MicrobotNerf();
            new VulcanShotgun();
            new ShockDebuff();
            new RechargingBeacons();
            new CaptainBeacons();
            new ResupplyBeacon();
            new ExtraBeaconCharges();
            new DiabloStrike();
        }









        

        
    }
}
