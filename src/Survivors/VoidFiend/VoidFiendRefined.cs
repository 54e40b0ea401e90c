/*
 * Applies every Void Fiend change by constructing each tweak class, whose constructors do all the
 * asset edits and hook registration.
 */
using BepInEx.Configuration;
using RainstormRefinery.Survivors.VoidFiend;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class VoidFiendRefined
    {
        public VoidFiendRefined()
        {
            new CorruptionRework();
            new Drown();
            new Flood();
            new Trespass();
            new Suppress();
        }
    }
}
