/*
 * Applies the Railgunner changes by building the scope secondary, Supercharge and Cryocharge
 * classes in order.
 */
namespace RainstormRefinery.Survivors.Railgunner
{
    internal class RailgunnerRefined
    {
        public RailgunnerRefined()
        {
            new SniperSecondary();

            new Supercharge();

            new Cryocharge();
        }
    }
}
