/*
 * Turns on the Chef changes by constructing one object per change, in a fixed order. Nothing keeps
 * a reference to these objects, so all of their effect comes from what each constructor does when
 * it runs.
 */
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using UnityEngine;
using EntityStates;
using EntityStates.Chef;

namespace RainstormRefinery.Survivors.Chef {
    public class ChefRefined {

        public ChefRefined() {
            new CleaverThrow();
            new Sear();
            new FrostTweaks();

            new IceBox();
            new OilPuddleRework();

            new RollingPin();
            new OilSpill();
            new Glaze();

            new YesChef();
        }
    }
}
