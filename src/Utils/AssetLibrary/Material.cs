/*
 * The fields are in name order, not grouped by use. Each holds the full path of a .mat asset under
 * RoR2/Base, except the elite pickup material, which is under RoR2/DLC1.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Addressables keys of the game's materials that the changes load, one public static string per asset.
    /// </summary>
    public static class Material
    {
        /// <summary>
        /// These are public static fields, not constants, so any code may reassign one, and a load
        /// made after that uses the new path.
        /// </summary>
        public static string matCaptainSupplyRadiusHacking = "RoR2/Base/Captain/matCaptainSupplyRadiusHacking.mat";
        public static string matCritImpactHeavy = "RoR2/Base/Common/VFX/matCritImpactHeavy.mat";
        public static string matCritImpactShockwave = "RoR2/Base/Common/VFX/matCritImpactShockwave.mat";
        public static string matCrowstormEffectCenter = "RoR2/Base/Heretic/matCrowstormEffectCenter.mat";
        public static string matCrowstormFeather = "RoR2/Base/Heretic/matCrowstormFeather.mat";
        public static string matCrowstormFeatherRepeated = "RoR2/Base/Heretic/matCrowstormFeatherRepeated.mat";
        public static string matEliteAffixEarthPickup = "RoR2/DLC1/EliteEarth/matEliteAffixEarthPickup.mat";
        public static string matEliteHauntedParticleReplacement = "RoR2/Base/EliteHaunted/matEliteHauntedParticleReplacement.mat";
        public static string matEquipmentRestockEffectParticleSquare = "RoR2/Base/EquipmentBarrel/matEquipmentRestockEffectParticleSquare.mat";
        public static string matGlow1Soft = "RoR2/Base/Common/VFX/matGlow1Soft.mat";
        public static string matHereticSpawnOverlay = "RoR2/Base/Heretic/matHereticSpawnOverlay.mat";
        public static string matLunarNeedleImpactEffect = "RoR2/Base/LunarSkillReplacements/matLunarNeedleImpactEffect.mat";
        public static string matMeteorStrikeImpactIndicator = "RoR2/Base/Meteor/matMeteorStrikeImpactIndicator.mat";
        public static string matWideGlow = "RoR2/Base/Common/VFX/matWideGlow.mat";
        public static string matWoundSlashTrail = "RoR2/Base/Merc/matWoundSlashTrail.mat";
        /// <summary>
        /// It sits in a Fonts folder but is still a material path, like every other entry.
        /// </summary>
        public static string tmpBombDropshadow3D = "RoR2/Base/Common/Fonts/Bombardier/tmpBombDropshadow3D.mat";
    }
}
