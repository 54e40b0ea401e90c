/*
 * Entry point for the monster changes: construction builds MobsRefined only while the static
 * enabled flag is true.
 */
using RainstormRefinery.Monsters.Mobs;

namespace RainstormRefinery.Monsters
{
    public class MonstersRefined
    {
        public static bool enabled = true;

        public MonstersRefined()
        {
            if (!enabled) return;

            new MobsRefined();
        }
    }
}
