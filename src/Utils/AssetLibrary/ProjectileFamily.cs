namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ProjectileFamily
    {
        /// <summary>
        /// This key sits in the Drifter folder alongside the Drifter skills.
        /// </summary>
        public static string cleanupProjectileFamily = "RoR2/DLC3/Drifter/cleanupProjectileFamily.asset";
    }
}
