/*
 * Holds 27 asset path strings, each field named exactly after its .asset file and placed under
 * RoR2 in Base, DLC1 to DLC4 or Junk. The fields are public static and not readonly, so code that
 * reassigns one changes the path every later reader gets.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class SteppedSkillDef
    {
        public static string CommandoBodyFirePistol = "RoR2/Base/Commando/CommandoBodyFirePistol.asset";
        public static string CrocoSlash = "RoR2/Base/Croco/CrocoSlash.asset";
        public static string GrandParentGroundSwipe = "RoR2/Base/Grandparent/GrandParentGroundSwipe.asset";
        /// <summary>
        /// Four Loader entries sit in Base/Loader, and a fifth, BigPunch, is kept under Junk/Loader
        /// at the end.
        /// </summary>
        public static string ChargeFist = "RoR2/Base/Loader/ChargeFist.asset";
        public static string ChargeZapFist = "RoR2/Base/Loader/ChargeZapFist.asset";
        public static string GroundSlam = "RoR2/Base/Loader/GroundSlam.asset";
        public static string SwingFist = "RoR2/Base/Loader/SwingFist.asset";
        /// <summary>
        /// The Firebolt and LightningBolt entries are in Base/Mage, while MageBodyFireIceBolt lives
        /// in Junk/Mage.
        /// </summary>
        public static string MageBodyFireFirebolt = "RoR2/Base/Mage/MageBodyFireFirebolt.asset";
        public static string MageBodyFireLightningBolt = "RoR2/Base/Mage/MageBodyFireLightningBolt.asset";
        public static string MercGroundLight2 = "RoR2/Base/Merc/MercGroundLight2.asset";
        public static string TongueLash = "RoR2/DLC1/Vermin/TongueLash.asset";
        public static string SwingMelee = "RoR2/DLC1/VoidSurvivor/SwingMelee.asset";
        /// <summary>
        /// Three FalseSon entries share one folder, and FalseSonBossHeroRelic sits in a separate
        /// FalseSonBoss folder.
        /// </summary>
        public static string FalseSonBodyClub = "RoR2/DLC2/FalseSon/FalseSonBodyClub.asset";
        public static string FalseSonBodyLaser = "RoR2/DLC2/FalseSon/FalseSonBodyLaser.asset";
        public static string FalseSonBodyLaserBurst = "RoR2/DLC2/FalseSon/FalseSonBodyLaserBurst.asset";
        public static string FalseSonBossHeroRelic = "RoR2/DLC2/FalseSonBoss/FalseSonBossHeroRelic.asset";
        public static string SeekerBodySoulSearch = "RoR2/DLC2/Seeker/SeekerBodySoulSearch.asset";
        public static string SeekerBodySpiritPunch = "RoR2/DLC2/Seeker/SeekerBodySpiritPunch.asset";
        public static string SeekerBodyUmbraOrb = "RoR2/DLC2/Seeker/SeekerBodyUmbraOrb.asset";
        public static string BluntForce = "RoR2/DLC3/Drifter/BluntForce.asset";
        public static string BladeCombo = "RoR2/DLC4/Acolyte/BladeCombo.asset";
        public static string SlashStorm = "RoR2/DLC4/LilReaper/SlashStorm.asset";
        /// <summary>
        /// The shadow sword entry and the two GhastlyPursuit entries sit directly in DLC4 with no
        /// subfolder, unlike the Acolyte and LilReaper entries above.
        /// </summary>
        public static string ShadowSwordSwipe = "RoR2/DLC4/ShadowSwordSwipe.asset";
        public static string GhastlyPursuitShadowClone = "RoR2/DLC4/GhastlyPursuitShadowClone.asset";
        public static string GhastlyPursuitDash = "RoR2/DLC4/GhastlyPursuitDash.asset";
        public static string BigPunch = "RoR2/Junk/Loader/BigPunch.asset";
        public static string MageBodyFireIceBolt = "RoR2/Junk/Mage/MageBodyFireIceBolt.asset";
    }
}
