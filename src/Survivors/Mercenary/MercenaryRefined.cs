/*
 * Constructs each of the four Mercenary tweak classes once; their constructors apply the changes
 * and the instances are discarded.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Mercenary
{
    public class MercenaryRefined
    {
        public MercenaryRefined()
        {
            new Whirlwind();
            new RisingThunder();
            new TripleDash();
            new Eviscerate();
        }
    }
}
