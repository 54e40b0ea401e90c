/*
 * Applies the Loader changes by constructing each of the five adjustment classes once.
 */
namespace RainstormRefinery.Survivors.Loader
{
    public class LoaderRefined
    {
        public LoaderRefined()
        {
            new GrappleFist();
            new ChargedGauntlet();
            new ThunderGauntlet();
            new ChargedPylon();
            new Thunderslam();
        }
    }
}
