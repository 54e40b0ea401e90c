/*
 * Maps names to paths of RoR2 elite definition assets, each a public static string pointing at a
 * .asset file in a per-elite folder. Inside this namespace the simple name EliteDef binds to this
 * class ahead of any type of that name brought in by the using directives. Code here that needs
 * such an imported type must qualify it.
 */
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class EliteDef
    {
        public static string edFire = "RoR2/Base/EliteFire/edFire.asset";
        /// <summary>
        /// Honor variants sit in the same folder as their base elite, so edFire and edFireHonor
        /// differ only in file name.
        /// </summary>
        public static string edFireHonor = "RoR2/Base/EliteFire/edFireHonor.asset";
        public static string edHaunted = "RoR2/Base/EliteHaunted/edHaunted.asset";
        public static string edIce = "RoR2/Base/EliteIce/edIce.asset";
        public static string edIceHonor = "RoR2/Base/EliteIce/edIceHonor.asset";
        public static string edLightning = "RoR2/Base/EliteLightning/edLightning.asset";
        public static string edLightningHonor = "RoR2/Base/EliteLightning/edLightningHonor.asset";
        public static string edLunar = "RoR2/Base/EliteLunar/edLunar.asset";
        public static string edPoison = "RoR2/Base/ElitePoison/edPoison.asset";
        public static string edEarth = "RoR2/DLC1/EliteEarth/edEarth.asset";
        public static string edEarthHonor = "RoR2/DLC1/EliteEarth/edEarthHonor.asset";
        public static string edVoid = "RoR2/DLC1/EliteVoid/edVoid.asset";
        /// <summary>
        /// DLC2 elites add an Elites level to the path, so their folder depth differs from the Base
        /// and DLC1 entries.
        /// </summary>
        public static string edAurelionite = "RoR2/DLC2/Elites/EliteAurelionite/edAurelionite.asset";
        public static string edAurelioniteHonor = "RoR2/DLC2/Elites/EliteAurelionite/edAurelioniteHonor.asset";
        public static string edBead = "RoR2/DLC2/Elites/EliteBead/edBead.asset";
        public static string edCollective = "RoR2/DLC3/Collective/edCollective.asset";
        public static string edCollectiveWeak = "RoR2/DLC3/Collective/edCollectiveWeak.asset";
        public static string edDeath = "RoR2/DLC4/EliteDeath/edDeath.asset";
        /// <summary>
        /// edEcho and edSecretSpeed sit directly in their Junk folders with no per-elite subfolder,
        /// unlike edGold.
        /// </summary>
        public static string edEcho = "RoR2/Junk/edEcho.asset";
        public static string edGold = "RoR2/Junk/EliteGold/edGold.asset";
        public static string edSecretSpeed = "RoR2/Junk_DLC1/edSecretSpeed.asset";
    }
}
