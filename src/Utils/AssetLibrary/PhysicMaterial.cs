/*
 * Holds 21 asset path strings for physic-material files. Unlike the other asset classes here,
 * every path ends in .physicMaterial instead of .asset, so swapping the extension names a
 * different file. Field names match the file names, including the capital M in
 * physMatPhysicsProjectile.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class PhysicMaterial
    {
        public static string physmatCommandoGrenade = "RoR2/Base/Commando/physmatCommandoGrenade.physicMaterial";
        public static string physmatEngiGrenade = "RoR2/Base/Engi/physmatEngiGrenade.physicMaterial";
        public static string physmatLaserCyclone = "RoR2/Base/Huntress/physmatLaserCyclone.physicMaterial";
        /// <summary>
        /// Eight entries share Base/Common: generic bounce and friction variants, plus defaults for
        /// destructibles, items, ragdolls and an office chair.
        /// </summary>
        public static string physmatBouncy = "RoR2/Base/Common/physmatBouncy.physicMaterial";
        public static string physmatBouncyButFriction = "RoR2/Base/Common/physmatBouncyButFriction.physicMaterial";
        public static string physmatDefault = "RoR2/Base/Common/physmatDefault.physicMaterial";
        public static string physmatDestructibles = "RoR2/Base/Common/physmatDestructibles.physicMaterial";
        public static string physmatItems = "RoR2/Base/Common/physmatItems.physicMaterial";
        public static string physmatOfficeChair = "RoR2/Base/Common/physmatOfficeChair.physicMaterial";
        public static string physmatRagdoll = "RoR2/Base/Common/physmatRagdoll.physicMaterial";
        public static string physmatSuperBouncy = "RoR2/Base/Common/physmatSuperBouncy.physicMaterial";
        public static string physmatSuperFriction = "RoR2/Base/Common/physmatSuperFriction.physicMaterial";
        public static string physmatMinorConstructProjectile = "RoR2/DLC1/MajorAndMinorConstruct/physmatMinorConstructProjectile.physicMaterial";
        public static string physmatVoidJailerDart = "RoR2/DLC1/VoidJailer/physmatVoidJailerDart.physicMaterial";
        public static string physmatVoidSurvivorCrabCannon = "RoR2/DLC1/VoidSurvivor/physmatVoidSurvivorCrabCannon.physicMaterial";
        /// <summary>
        /// The two Drifter junk-cube entries differ only by the Slide suffix, and
        /// physMatPhysicsProjectile sits directly in DLC3.
        /// </summary>
        public static string physmatJunkCube = "RoR2/DLC3/Drifter/physmatJunkCube.physicMaterial";
        public static string physmatJunkCubeSlide = "RoR2/DLC3/Drifter/physmatJunkCubeSlide.physicMaterial";
        public static string physMatPhysicsProjectile = "RoR2/DLC3/physMatPhysicsProjectile.physicMaterial";
        public static string physmatLilReaperSoulStorm = "RoR2/DLC4/LilReaper/physmatLilReaperSoulStorm.physicMaterial";
        /// <summary>
        /// The last two entries live under Junk, in Bandit and Commando folders, apart from the
        /// Base Commando grenade entry at the top.
        /// </summary>
        public static string physmatBanditGrenade = "RoR2/Junk/Bandit/physmatBanditGrenade.physicMaterial";
        public static string physmatCommandoStickyGrenadeGrenade = "RoR2/Junk/Commando/physmatCommandoStickyGrenadeGrenade.physicMaterial";
    }
}
