/*
 * Turns on the Commando changes by constructing each change object in turn. The constructors carry
 * all the effect, and nothing here keeps the objects.
 */
using R2API;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using RainstormRefinery.Utils;
using EntityStates.Commando;
using EntityStates;

namespace RainstormRefinery.Survivors.Commando {
    public class CommandoRefined {
        public CommandoRefined() {
            new PhaseRound();
            new TacticalDive();
            new SuppressiveFire();

            new MagneticGrenade();
        }
    }
}
