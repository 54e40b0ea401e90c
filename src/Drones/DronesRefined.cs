namespace RainstormRefinery.Drones
{
    public class DronesRefined
    {
        /// <summary>
        /// Each drone change applies itself in its constructor, so the instances are not kept.
        /// </summary>
        public DronesRefined()
        {
            new MissileDroneICBM();
        }
    }
}
