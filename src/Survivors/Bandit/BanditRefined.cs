/*
 * Constructs the Bandit primary and smoke bomb changes. Both secondary reworks are constructed
 * only when the static enabledSecondaries flag is true at construction time.
 */
using RoR2.Skills;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Bandit
{
    public class BanditRefined
    {
        public static bool enabledSecondaries = true;

        public BanditRefined()
        {
            new BanditPrimaries();

            if (enabledSecondaries)
            {
                new DaggerSecondary();
                new ShivSecondary();
            }

            new SmokeBomb();
        }
    }
}
