/*
 * Holds a flat table of public string fields, each a relative asset path that starts with "RoR2/",
 * then names a top folder (Base, DLC1 to DLC4, Junk or Junk_DLC4) and ends in ".asset". No code
 * here loads, lists or checks these paths. Callers read a field and hand its string to whatever
 * loader they use, so a mistyped path only shows up when that load runs. Nothing is shared beyond
 * each field's initial value, and no call order is needed, because static field initializers have
 * run by the time any field is first read.
 */
using RoR2;

namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Inside this namespace, the name SkinDef resolves to this static class, because types in the
    /// enclosing namespace are found before types imported by using directives. Code placed here
    /// that needs an imported type of the same name must qualify it, for example with its
    /// namespace, or it will bind to this class. A static class cannot be instantiated, so every
    /// member is read as SkinDef.fieldName.
    /// </summary>
    public static class SkinDef
    {
        /// <summary>
        /// Naming rule, traced on this entry: take the file name skinWispSoulBodyDefault.asset and
        /// drop ".asset" to get the field name. The folder, WispOnDeath, plays no part in the name.
        /// When matching a field to its path, search by file name rather than by folder.
        /// </summary>
        public static string skinWispSoulBodyDefault = "RoR2/Base/WispOnDeath/skinWispSoulBodyDefault.asset";
        /// <summary>
        /// None of these fields is const or readonly, so any code in the program can assign a
        /// different path at run time, and every later read of the same field returns the new
        /// string. Because they are not const, their values are not copied into referencing code at
        /// compile time. Editing a path here therefore takes effect wherever the field is read,
        /// without rebuilding callers.
        /// </summary>
        public static string skinArtifactShellBodyDefault = "RoR2/Base/ArtifactShell/skinArtifactShellBodyDefault.asset";
        public static string skinBandit2AltColossus = "RoR2/Base/Bandit2/skinBandit2AltColossus.asset";
        public static string skinBandit2AltFollowers = "RoR2/Base/Bandit2/skinBandit2AltFollowers.asset";
        public static string skinBandit2AltSolus = "RoR2/Base/Bandit2/skinBandit2AltSolus.asset";
        /// <summary>
        /// Underscores in file names are dropped from field names: skinBandit2AltSolus_opaque.asset
        /// becomes skinBandit2AltSolusopaque. That keeps it a distinct member from
        /// skinBandit2AltSolus on the line above, although both files sit in the same Bandit2
        /// folder.
        /// </summary>
        public static string skinBandit2AltSolusopaque = "RoR2/Base/Bandit2/skinBandit2AltSolus_opaque.asset";
        public static string skinBandit2Alt = "RoR2/Base/Bandit2/skinBandit2Alt.asset";
        /// <summary>
        /// The field name copies its file name's spelling, AltHallow. The Captain and Treebot
        /// entries below spell theirs AltHollow, so a text search for one spelling will not find
        /// the other.
        /// </summary>
        public static string skinBandit2AltHallow = "RoR2/Base/Bandit2/skinBandit2AltHallow.asset";
        public static string skinBandit2Default = "RoR2/Base/Bandit2/skinBandit2Default.asset";
        /// <summary>
        /// Each creature stem usually comes as a Default entry plus zero or more variant suffixes,
        /// such as Sulfur on the next line. All variants of one stem share one folder, here
        /// Base/Beetle. A variant found in a different folder would need its own path typed out in
        /// full.
        /// </summary>
        public static string skinBeetleDefault = "RoR2/Base/Beetle/skinBeetleDefault.asset";
        public static string skinBeetleSulfur = "RoR2/Base/Beetle/skinBeetleSulfur.asset";
        public static string skinBeetleGuardDefault = "RoR2/Base/BeetleGuard/skinBeetleGuardDefault.asset";
        public static string skinBeetleGuardSulfur = "RoR2/Base/BeetleGuard/skinBeetleGuardSulfur.asset";
        public static string skinBeetleQueen2Default = "RoR2/Base/BeetleQueen/skinBeetleQueen2Default.asset";
        public static string skinBeetleQueen2Sulfur = "RoR2/Base/BeetleQueen/skinBeetleQueen2Sulfur.asset";
        /// <summary>
        /// This path has two folders below Base, BeetleGroup then BeetleWard, where most Base
        /// entries have one. Path depth varies between entries, so code that builds these strings
        /// by joining a fixed prefix, the field name and ".asset" would produce wrong paths for
        /// entries like this one.
        /// </summary>
        public static string skinBeetleWardDefault = "RoR2/Base/BeetleGroup/BeetleWard/skinBeetleWardDefault.asset";
        public static string skinBeetleWardSulfur = "RoR2/Base/BeetleGroup/BeetleWard/skinBeetleWardSulfur.asset";
        public static string skinBellBodyDefault = "RoR2/Base/Bell/skinBellBodyDefault.asset";
        public static string skinBisonBodyDefault = "RoR2/Base/Bison/skinBisonBodyDefault.asset";
        /// <summary>
        /// The Brother folder holds four body entries with different stems (Brother, BrotherHurt,
        /// BrotherPhantom) plus a Karma variant. The folder name alone does not pick out one file,
        /// so the full file name in the path is what tells them apart.
        /// </summary>
        public static string skinBrotherBodyDefault = "RoR2/Base/Brother/skinBrotherBodyDefault.asset";
        public static string skinBrotherBodyKarma = "RoR2/Base/Brother/skinBrotherBodyKarma.asset";
        public static string skinBrotherHurtBodyDefault = "RoR2/Base/Brother/skinBrotherHurtBodyDefault.asset";
        public static string skinBrotherPhantomBodyDefault = "RoR2/Base/Brother/skinBrotherPhantomBodyDefault.asset";
        /// <summary>
        /// Traced through both rules: the file skinKarmaSpire_Default.asset, nested at
        /// Brother/Karma, loses its underscore and extension to give skinKarmaSpireDefault. The
        /// Karma subfolder does not appear in the field name.
        /// </summary>
        public static string skinKarmaSpireDefault = "RoR2/Base/Brother/Karma/skinKarmaSpire_Default.asset";
        public static string skinBrotherHauntBodyDefault = "RoR2/Base/BrotherHaunt/skinBrotherHauntBodyDefault.asset";
        /// <summary>
        /// The Captain block follows the survivor pattern seen for Bandit2 above: one Default
        /// entry, one plain Alt entry, and several Alt-prefixed variants. Among them, AltSolus
        /// again has an _opaque companion whose field name drops the underscore.
        /// </summary>
        public static string skinCaptainAlt = "RoR2/Base/Captain/skinCaptainAlt.asset";
        public static string skinCaptainAltColossus = "RoR2/Base/Captain/skinCaptainAltColossus.asset";
        public static string skinCaptainAltFollowers = "RoR2/Base/Captain/skinCaptainAltFollowers.asset";
        public static string skinCaptainAltHollow = "RoR2/Base/Captain/skinCaptainAltHollow.asset";
        public static string skinCaptainAltSolus = "RoR2/Base/Captain/skinCaptainAltSolus.asset";
        public static string skinCaptainAltSolusopaque = "RoR2/Base/Captain/skinCaptainAltSolus_opaque.asset";
        public static string skinCaptainDefault = "RoR2/Base/Captain/skinCaptainDefault.asset";
        public static string skinClayBossBodyDefault = "RoR2/Base/ClayBoss/skinClayBossBodyDefault.asset";
        public static string skinClayBruiserBodyDefault = "RoR2/Base/ClayBruiser/skinClayBruiserBodyDefault.asset";
        /// <summary>
        /// Commando keeps two separate skinCommandoDefault-style files. This Base one claims the
        /// plain name skinCommandoDefault, which forces the DLC4 CommandoUmbras file of the same
        /// file name onto a different field name further down.
        /// </summary>
        public static string skinCommandoAlt = "RoR2/Base/Commando/skinCommandoAlt.asset";
        public static string skinCommandoAltColorShift01 = "RoR2/Base/Commando/skinCommandoAltColorShift01.asset";
        public static string skinCommandoAltColossus = "RoR2/Base/Commando/skinCommandoAltColossus.asset";
        public static string skinCommandoAltLynx = "RoR2/Base/Commando/skinCommandoAltLynx.asset";
        public static string skinCommandoAltVulture = "RoR2/Base/Commando/skinCommandoAltVulture.asset";
        public static string skinCommandoDefault = "RoR2/Base/Commando/skinCommandoDefault.asset";
        public static string skinCrocoAlt = "RoR2/Base/Croco/skinCrocoAlt.asset";
        public static string skinCrocoAltColossus = "RoR2/Base/Croco/skinCrocoAltColossus.asset";
        public static string skinCrocoAltFollowers = "RoR2/Base/Croco/skinCrocoAltFollowers.asset";
        public static string skinCrocoAltVulture = "RoR2/Base/Croco/skinCrocoAltVulture.asset";
        public static string skinCrocoDefault = "RoR2/Base/Croco/skinCrocoDefault.asset";
        /// <summary>
        /// Drones entries mostly come as pairs, a BodyDefault and a BrokenDefault for the same
        /// stem, as with Drone1 on the next two lines. In this Base block only
        /// skinBackupDroneBodyDefault and skinTurret1BodyDefault have no Broken partner. The same
        /// pairing appears in the DLC3 Drones block.
        /// </summary>
        public static string skinBackupDroneBodyDefault = "RoR2/Base/Drones/skinBackupDroneBodyDefault.asset";
        public static string skinDrone1BodyDefault = "RoR2/Base/Drones/skinDrone1BodyDefault.asset";
        public static string skinDrone1BrokenDefault = "RoR2/Base/Drones/skinDrone1BrokenDefault.asset";
        public static string skinDrone2BodyDefault = "RoR2/Base/Drones/skinDrone2BodyDefault.asset";
        public static string skinDrone2BrokenDefault = "RoR2/Base/Drones/skinDrone2BrokenDefault.asset";
        public static string skinEmergencyDroneBodyDefault = "RoR2/Base/Drones/skinEmergencyDroneBodyDefault.asset";
        public static string skinEmergencyDroneBrokenDefault = "RoR2/Base/Drones/skinEmergencyDroneBrokenDefault.asset";
        public static string skinEquipmentDroneBodyDefault = "RoR2/Base/Drones/skinEquipmentDroneBodyDefault.asset";
        public static string skinEquipmentDroneBrokenDefault = "RoR2/Base/Drones/skinEquipmentDroneBrokenDefault.asset";
        public static string skinFlameDroneBodyDefault = "RoR2/Base/Drones/skinFlameDroneBodyDefault.asset";
        public static string skinFlameDroneBrokenDefault = "RoR2/Base/Drones/skinFlameDroneBrokenDefault.asset";
        public static string skinMegaDroneBodyDefault = "RoR2/Base/Drones/skinMegaDroneBodyDefault.asset";
        public static string skinMegaDroneBrokenDefault = "RoR2/Base/Drones/skinMegaDroneBrokenDefault.asset";
        public static string skinMissileDroneBodyDefault = "RoR2/Base/Drones/skinMissileDroneBodyDefault.asset";
        public static string skinMissileDroneBrokenDefault = "RoR2/Base/Drones/skinMissileDroneBrokenDefault.asset";
        public static string skinTurret1BodyDefault = "RoR2/Base/Drones/skinTurret1BodyDefault.asset";
        public static string skinElectricWormBodyDefault = "RoR2/Base/ElectricWorm/skinElectricWormBodyDefault.asset";
        /// <summary>
        /// The Engi folder holds three groups: EngiTurret, EngiWalkerTurret and the Engi body
        /// itself. All fifteen share the folder prefix RoR2/Base/Engi/, and the file name is the
        /// only part of the path that differs between them.
        /// </summary>
        public static string skinEngiTurretAlt = "RoR2/Base/Engi/skinEngiTurretAlt.asset";
        public static string skinEngiTurretAltColossus = "RoR2/Base/Engi/skinEngiTurretAltColossus.asset";
        public static string skinEngiTurretAltHallow = "RoR2/Base/Engi/skinEngiTurretAltHallow.asset";
        public static string skinEngiTurretAltVulture = "RoR2/Base/Engi/skinEngiTurretAltVulture.asset";
        public static string skinEngiTurretDefault = "RoR2/Base/Engi/skinEngiTurretDefault.asset";
        public static string skinEngiWalkerTurretAlt = "RoR2/Base/Engi/skinEngiWalkerTurretAlt.asset";
        public static string skinEngiWalkerTurretAltColossus = "RoR2/Base/Engi/skinEngiWalkerTurretAltColossus.asset";
        public static string skinEngiWalkerTurretAltHallow = "RoR2/Base/Engi/skinEngiWalkerTurretAltHallow.asset";
        public static string skinEngiWalkerTurretDefault = "RoR2/Base/Engi/skinEngiWalkerTurretDefault.asset";
        /// <summary>
        /// This name ends in TurretVulture, without the Alt that the neighbouring walker and turret
        /// variants carry. It mirrors its file name, so it must be referenced exactly as written,
        /// not by guessing from the pattern of the lines around it.
        /// </summary>
        public static string skinEngiWalkerTurretVulture = "RoR2/Base/Engi/skinEngiWalkerTurretVulture.asset";
        public static string skinEngiAlt = "RoR2/Base/Engi/skinEngiAlt.asset";
        public static string skinEngiAltColossus = "RoR2/Base/Engi/skinEngiAltColossus.asset";
        public static string skinEngiAltHallow = "RoR2/Base/Engi/skinEngiAltHallow.asset";
        public static string skinEngiAltVulture = "RoR2/Base/Engi/skinEngiAltVulture.asset";
        public static string skinEngiDefault = "RoR2/Base/Engi/skinEngiDefault.asset";
        /// <summary>
        /// Destructible entries repeat the folder stem inside the file name, so the stem appears
        /// twice in the path. The field name keeps only the file part,
        /// skinExplosivePotDestructibleBodyDefault.
        /// </summary>
        public static string skinExplosivePotDestructibleBodyDefault = "RoR2/Base/ExplosivePotDestructible/skinExplosivePotDestructibleBodyDefault.asset";
        public static string skinFusionCellDestructibleBodyDefault = "RoR2/Base/FusionCellDestructible/skinFusionCellDestructibleBodyDefault.asset";
        /// <summary>
        /// Golem has one Default and three variants (Nature, Sandy, Snowy) in one folder. Titan
        /// below follows the same one-folder, many-variants layout with six entries.
        /// </summary>
        public static string skinGolemDefault = "RoR2/Base/Golem/skinGolemDefault.asset";
        public static string skinGolemNature = "RoR2/Base/Golem/skinGolemNature.asset";
        public static string skinGolemSandy = "RoR2/Base/Golem/skinGolemSandy.asset";
        public static string skinGolemSnowy = "RoR2/Base/Golem/skinGolemSnowy.asset";
        public static string skinGrandParentBodyDefault = "RoR2/Base/Grandparent/skinGrandParentBodyDefault.asset";
        public static string skinGravekeeperBodyDefault = "RoR2/Base/Gravekeeper/skinGravekeeperBodyDefault.asset";
        public static string skinGreaterWispBodyDefault = "RoR2/Base/GreaterWisp/skinGreaterWispBodyDefault.asset";
        public static string skinHermitCrabBodyDefault = "RoR2/Base/HermitCrab/skinHermitCrabBodyDefault.asset";
        public static string skinHuntressAlt = "RoR2/Base/Huntress/skinHuntressAlt.asset";
        public static string skinHuntressAltColossus = "RoR2/Base/Huntress/skinHuntressAltColossus.asset";
        public static string skinHuntressAltLynx = "RoR2/Base/Huntress/skinHuntressAltLynx.asset";
        public static string skinHuntressAltVulture = "RoR2/Base/Huntress/skinHuntressAltVulture.asset";
        public static string skinHuntressDefault = "RoR2/Base/Huntress/skinHuntressDefault.asset";
        public static string skinImpBodyDefault = "RoR2/Base/Imp/skinImpBodyDefault.asset";
        public static string skinImpBossBodyDefault = "RoR2/Base/ImpBoss/skinImpBossBodyDefault.asset";
        public static string skinJellyfishBodyDefault = "RoR2/Base/Jellyfish/skinJellyfishBodyDefault.asset";
        public static string skinLemurianBodyDefault = "RoR2/Base/Lemurian/skinLemurianBodyDefault.asset";
        public static string skinLemurianBruiserBodyDefault = "RoR2/Base/LemurianBruiser/skinLemurianBruiserBodyDefault.asset";
        public static string skinLoaderAlt = "RoR2/Base/Loader/skinLoaderAlt.asset";
        public static string skinLoaderAltColossus = "RoR2/Base/Loader/skinLoaderAltColossus.asset";
        public static string skinLoaderAltFungal = "RoR2/Base/Loader/skinLoaderAltFungal.asset";
        public static string skinLoaderAltSolus = "RoR2/Base/Loader/skinLoaderAltSolus.asset";
        public static string skinLoaderAltSolusopaque = "RoR2/Base/Loader/skinLoaderAltSolus_opaque.asset";
        public static string skinLoaderDefault = "RoR2/Base/Loader/skinLoaderDefault.asset";
        public static string skinLunarExploderBodyDefault = "RoR2/Base/LunarExploder/skinLunarExploderBodyDefault.asset";
        public static string skinLunarGolemBodyDefault = "RoR2/Base/LunarGolem/skinLunarGolemBodyDefault.asset";
        public static string skinLunarWispBodyDefault = "RoR2/Base/LunarWisp/skinLunarWispBodyDefault.asset";
        public static string skinMageAlt = "RoR2/Base/Mage/skinMageAlt.asset";
        public static string skinMageAltColossus = "RoR2/Base/Mage/skinMageAltColossus.asset";
        public static string skinMageAltHallow = "RoR2/Base/Mage/skinMageAltHallow.asset";
        public static string skinMageAltSolus = "RoR2/Base/Mage/skinMageAltSolus.asset";
        public static string skinMageAltSolusopaque = "RoR2/Base/Mage/skinMageAltSolus_opaque.asset";
        public static string skinMageDefault = "RoR2/Base/Mage/skinMageDefault.asset";
        public static string skinMagmaWormBodyDefault = "RoR2/Base/MagmaWorm/skinMagmaWormBodyDefault.asset";
        public static string skinMercAlt = "RoR2/Base/Merc/skinMercAlt.asset";
        public static string skinMercAltColossus = "RoR2/Base/Merc/skinMercAltColossus.asset";
        public static string skinMercAltFungal = "RoR2/Base/Merc/skinMercAltFungal.asset";
        public static string skinMercAltPrisoner = "RoR2/Base/Merc/skinMercAltPrisoner.asset";
        public static string skinMercAltVulture = "RoR2/Base/Merc/skinMercAltVulture.asset";
        public static string skinMercDefault = "RoR2/Base/Merc/skinMercDefault.asset";
        public static string skinMiniMushroomBodyDefault = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyDefault.asset";
        public static string skinMiniMushroomBodyFungal = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyFungal.asset";
        /// <summary>
        /// Three Nullifier entries share this folder. skinNullifierDefault and
        /// skinNullifierBodyDefault are different files even though their names differ only by
        /// "Body", so choose the field whose file is meant rather than treating them as aliases.
        /// </summary>
        public static string skinNullifierDefault = "RoR2/Base/Nullifier/skinNullifierDefault.asset";
        public static string skinNullifierAllyBodyDefault = "RoR2/Base/Nullifier/skinNullifierAllyBodyDefault.asset";
        public static string skinNullifierBodyDefault = "RoR2/Base/Nullifier/skinNullifierBodyDefault.asset";
        public static string skinParentBodyDefault = "RoR2/Base/Parent/skinParentBodyDefault.asset";
        /// <summary>
        /// The RoboBallBoss folder holds three stems: RoboBallMini, RoboBallBoss and
        /// SuperRoboBallBoss. A field's folder cannot be inferred from its name; for the mini
        /// entry, for instance, the folder is named after the boss.
        /// </summary>
        public static string skinRoboBallMiniBodyDefault = "RoR2/Base/RoboBallBoss/skinRoboBallMiniBodyDefault.asset";
        public static string skinRoboBallBossBodyDefault = "RoR2/Base/RoboBallBoss/skinRoboBallBossBodyDefault.asset";
        public static string skinSuperRoboBallBossBodyDefault = "RoR2/Base/RoboBallBoss/skinSuperRoboBallBossBodyDefault.asset";
        public static string skinScavBodyDefault = "RoR2/Base/Scav/skinScavBodyDefault.asset";
        public static string skinScavLunarBodyDefault = "RoR2/Base/ScavLunar/skinScavLunarBodyDefault.asset";
        public static string skinShopkeeperBodyDefault = "RoR2/Base/Shopkeeper/skinShopkeeperBodyDefault.asset";
        public static string skinTitanBlackBeach = "RoR2/Base/Titan/skinTitanBlackBeach.asset";
        public static string skinTitanDampCave = "RoR2/Base/Titan/skinTitanDampCave.asset";
        public static string skinTitanDefault = "RoR2/Base/Titan/skinTitanDefault.asset";
        public static string skinTitanGold = "RoR2/Base/Titan/skinTitanGold.asset";
        public static string skinTitanGolemPlains = "RoR2/Base/Titan/skinTitanGolemPlains.asset";
        public static string skinTitanGooLake = "RoR2/Base/Titan/skinTitanGooLake.asset";
        public static string skinToolbotAlt = "RoR2/Base/Toolbot/skinToolbotAlt.asset";
        public static string skinToolbotAltColossus = "RoR2/Base/Toolbot/skinToolbotAltColossus.asset";
        public static string skinToolbotAltFungal = "RoR2/Base/Toolbot/skinToolbotAltFungal.asset";
        public static string skinToolbotAltVulture = "RoR2/Base/Toolbot/skinToolbotAltVulture.asset";
        public static string skinToolbotDefault = "RoR2/Base/Toolbot/skinToolbotDefault.asset";
        /// <summary>
        /// This turret skin sits in the Treebot folder rather than a folder named after itself,
        /// another case where the path's folder has to be read from the string and not derived from
        /// the field name.
        /// </summary>
        public static string skinProliferationFlowerTurretDefault = "RoR2/Base/Treebot/skinProliferationFlowerTurretDefault.asset";
        public static string skinTreebotAlt = "RoR2/Base/Treebot/skinTreebotAlt.asset";
        public static string skinTreebotAltColossus = "RoR2/Base/Treebot/skinTreebotAltColossus.asset";
        public static string skinTreebotAltHollow = "RoR2/Base/Treebot/skinTreebotAltHollow.asset";
        public static string skinTreebotAltSolus = "RoR2/Base/Treebot/skinTreebotAltSolus.asset";
        public static string skinTreebotAltSolusopaque = "RoR2/Base/Treebot/skinTreebotAltSolus_opaque.asset";
        public static string skinTreebotDefault = "RoR2/Base/Treebot/skinTreebotDefault.asset";
        public static string skinVagrantBodyDefault = "RoR2/Base/Vagrant/skinVagrantBodyDefault.asset";
        public static string skinVultureBodyDefault = "RoR2/Base/Vulture/skinVultureBodyDefault.asset";
        public static string skinWispBodyDefault = "RoR2/Base/Wisp/skinWispBodyDefault.asset";
        /// <summary>
        /// From here to the end of the Base block, folders (ElitePoison, WeeklyRun, BeetleGland,
        /// RoboBallBuddy, Squid, shipgraveyard, skymeadow) no longer follow the order of the block
        /// above. Order in this class carries no meaning, so new entries can go anywhere without
        /// affecting any reader.
        /// </summary>
        public static string skinUrchinTurretBodyDefault = "RoR2/Base/ElitePoison/skinUrchinTurretBodyDefault.asset";
        public static string skinTimeCrystalBodyDefault = "RoR2/Base/WeeklyRun/skinTimeCrystalBodyDefault.asset";
        /// <summary>
        /// The folder is BeetleGland while the file stem is BeetleGuardAlly. This field and
        /// skinBeetleGuardDefault above name files in different folders, despite the shared
        /// BeetleGuard stem.
        /// </summary>
        public static string skinBeetleGuardAllyDefault = "RoR2/Base/BeetleGland/skinBeetleGuardAllyDefault.asset";
        public static string skinRoboBallGreenBuddyBodyDefault = "RoR2/Base/RoboBallBuddy/skinRoboBallGreenBuddyBodyDefault.asset";
        public static string skinRoboBallRedBuddyBodyDefault = "RoR2/Base/RoboBallBuddy/skinRoboBallRedBuddyBodyDefault.asset";
        public static string skinSquidTurretBodyDefault = "RoR2/Base/Squid/skinSquidTurretBodyDefault.asset";
        /// <summary>
        /// Folder names keep their source casing, such as the lowercase shipgraveyard and skymeadow
        /// here. Nothing in this class changes case, so the exact characters in each string are
        /// what callers receive.
        /// </summary>
        public static string skinVultureEggBodyDefault = "RoR2/Base/shipgraveyard/skinVultureEggBodyDefault.asset";
        /// <summary>
        /// Three size variants (Large, Medium, Small) share one folder. The DLC1 itskymeadow block
        /// later holds a parallel set whose field names insert InfiniteTower, so the two sets never
        /// collide as member names.
        /// </summary>
        public static string skinSMMaulingRockLargeDefault = "RoR2/Base/skymeadow/skinSMMaulingRockLargeDefault.asset";
        public static string skinSMMaulingRockMediumDefault = "RoR2/Base/skymeadow/skinSMMaulingRockMediumDefault.asset";
        public static string skinSMMaulingRockSmallDefault = "RoR2/Base/skymeadow/skinSMMaulingRockSmallDefault.asset";
        /// <summary>
        /// The DLC1 block starts here. Each path's second segment switches from Base to DLC1 while
        /// the rest of the layout stays the same: a content folder, then the file.
        /// </summary>
        public static string skinAcidLarvaBodyDefault = "RoR2/DLC1/AcidLarva/skinAcidLarvaBodyDefault.asset";
        public static string skinAssassin2BodyDefault = "RoR2/DLC1/Assassin2/skinAssassin2BodyDefault.asset";
        public static string skinClayGrenadierBodyDefault = "RoR2/DLC1/ClayGrenadier/skinClayGrenadierBodyDefault.asset";
        /// <summary>
        /// This file sits directly under RoR2/DLC1 with no content folder, so its path has one
        /// fewer segment than its neighbours. Callers must not assume every path has a folder named
        /// after the character.
        /// </summary>
        public static string skinCommandoMarine = "RoR2/DLC1/skinCommandoMarine.asset";
        public static string skinDroneCommanderBodyDefault = "RoR2/DLC1/DroneCommander/skinDroneCommanderBodyDefault.asset";
        public static string skinFlyingVerminDefault = "RoR2/DLC1/FlyingVermin/skinFlyingVerminDefault.asset";
        public static string skinFlyingVerminSnowy = "RoR2/DLC1/FlyingVermin/skinFlyingVerminSnowy.asset";
        /// <summary>
        /// The Gup folder holds three stems (Geep, Gip, Gup), each with its own BodyDefault file.
        /// </summary>
        public static string skinGeepBodyDefault = "RoR2/DLC1/Gup/skinGeepBodyDefault.asset";
        public static string skinGipBodyDefault = "RoR2/DLC1/Gup/skinGipBodyDefault.asset";
        public static string skinGupBodyDefault = "RoR2/DLC1/Gup/skinGupBodyDefault.asset";
        public static string skinMajorConstructBodyDefault = "RoR2/DLC1/MajorAndMinorConstruct/skinMajorConstructBodyDefault.asset";
        public static string skinMegaConstructBodyDefault = "RoR2/DLC1/MajorAndMinorConstruct/skinMegaConstructBodyDefault.asset";
        public static string skinMinorConstructBodyDefault = "RoR2/DLC1/MajorAndMinorConstruct/skinMinorConstructBodyDefault.asset";
        public static string skinMinorConstructOnKillBodyDefault = "RoR2/DLC1/MajorAndMinorConstruct/skinMinorConstructOnKillBodyDefault.asset";
        public static string skinRailGunnerAlt = "RoR2/DLC1/Railgunner/skinRailGunnerAlt.asset";
        public static string skinRailGunnerAltColossus = "RoR2/DLC1/Railgunner/skinRailGunnerAltColossus.asset";
        public static string skinRailGunnerAltFollowers = "RoR2/DLC1/Railgunner/skinRailGunnerAltFollowers.asset";
        public static string skinRailGunnerDefault = "RoR2/DLC1/Railgunner/skinRailGunnerDefault.asset";
        public static string skinSulfurPodBodyDefault = "RoR2/DLC1/SulfurPod/skinSulfurPodBodyDefault.asset";
        /// <summary>
        /// The file name has no Default or Body suffix, so the field is simply skinVermin. Its
        /// Snowy variant on the next line appends the variant name directly to that stem.
        /// </summary>
        public static string skinVermin = "RoR2/DLC1/Vermin/skinVermin.asset";
        public static string skinVerminSnowy = "RoR2/DLC1/Vermin/skinVerminSnowy.asset";
        public static string skinVoidBarnacleBodyDefault = "RoR2/DLC1/VoidBarnacle/skinVoidBarnacleBodyDefault.asset";
        public static string skinVoidBarnacleNoCastBodyDefault = "RoR2/DLC1/VoidBarnacle/skinVoidBarnacleNoCastBodyDefault.asset";
        /// <summary>
        /// The VoidJailer folder holds four distinct files: Ally, Default, AllyBodyDefault and
        /// BodyDefault. skinVoidJailerAlly and skinVoidJailerAllyBodyDefault point at different
        /// assets. VoidMegaCrab below repeats the same four-file layout.
        /// </summary>
        public static string skinVoidJailerAlly = "RoR2/DLC1/VoidJailer/skinVoidJailerAlly.asset";
        public static string skinVoidJailerDefault = "RoR2/DLC1/VoidJailer/skinVoidJailerDefault.asset";
        public static string skinVoidJailerAllyBodyDefault = "RoR2/DLC1/VoidJailer/skinVoidJailerAllyBodyDefault.asset";
        public static string skinVoidJailerBodyDefault = "RoR2/DLC1/VoidJailer/skinVoidJailerBodyDefault.asset";
        public static string skinVoidMegaCrabAlly = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabAlly.asset";
        public static string skinVoidMegaCrabDefault = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabDefault.asset";
        public static string skinVoidMegaCrabAllyBodyDefault = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabAllyBodyDefault.asset";
        public static string skinVoidMegaCrabBodyDefault = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabBodyDefault.asset";
        /// <summary>
        /// VoidRaidCrab has three entries in one folder: a Mini base body, the main body and a
        /// Joint body. Each keeps its full file stem as its field name.
        /// </summary>
        public static string skinMiniVoidRaidCrabBodyBaseDefault = "RoR2/DLC1/VoidRaidCrab/skinMiniVoidRaidCrabBodyBaseDefault.asset";
        public static string skinVoidRaidCrabBodyDefault = "RoR2/DLC1/VoidRaidCrab/skinVoidRaidCrabBodyDefault.asset";
        public static string skinVoidRaidCrabJointBodyDefault = "RoR2/DLC1/VoidRaidCrab/skinVoidRaidCrabJointBodyDefault.asset";
        public static string skinVoidSurvivorAlt = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAlt.asset";
        public static string skinVoidSurvivorAltColossus = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAltColossus.asset";
        public static string skinVoidSurvivorAltFungal = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAltFungal.asset";
        public static string skinVoidSurvivorDefault = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorDefault.asset";
        public static string skinAffixEarthHealerBodyDefault = "RoR2/DLC1/EliteEarth/skinAffixEarthHealerBodyDefault.asset";
        public static string skinVoidInfestorBodyDefault = "RoR2/DLC1/EliteVoid/skinVoidInfestorBodyDefault.asset";
        /// <summary>
        /// Same three sizes as the Base skymeadow entries, but in the DLC1 itskymeadow folder, with
        /// InfiniteTower inside the file stem. For example,
        /// skinSMInfiniteTowerMaulingRockLargeDefault and skinSMMaulingRockLargeDefault name
        /// different paths.
        /// </summary>
        public static string skinSMInfiniteTowerMaulingRockLargeDefault = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockLargeDefault.asset";
        public static string skinSMInfiniteTowerMaulingRockMediumDefault = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockMediumDefault.asset";
        public static string skinSMInfiniteTowerMaulingRockSmallDefault = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockSmallDefault.asset";
        /// <summary>
        /// The DLC2 block starts here. Survivor entries keep the Default, Alt and Alt-variant
        /// naming used earlier, with Lynx appearing as a variant suffix here and for Seeker below.
        /// </summary>
        public static string skinChefAlt = "RoR2/DLC2/Chef/skinChefAlt.asset";
        public static string skinChefAltLynx = "RoR2/DLC2/Chef/skinChefAltLynx.asset";
        public static string skinChefDefault = "RoR2/DLC2/Chef/skinChefDefault.asset";
        public static string skinChildBodyDefault = "RoR2/DLC2/Child/skinChildBodyDefault.asset";
        public static string skinCorruptionSpikeDefault = "RoR2/DLC2/CorruptionSpike/skinCorruptionSpikeDefault.asset";
        public static string skinFalseSonAlt = "RoR2/DLC2/FalseSon/skinFalseSonAlt.asset";
        public static string skinFalseSonAltFungal = "RoR2/DLC2/FalseSon/skinFalseSonAltFungal.asset";
        public static string skinFalseSonDefault = "RoR2/DLC2/FalseSon/skinFalseSonDefault.asset";
        public static string skinFalseSonBossBodyLunarShardDefault = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyLunarShardDefault.asset";
        public static string skinFalseSonBossBodyBrokenLunarShardDefault = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyBrokenLunarShardDefault.asset";
        /// <summary>
        /// Traced: skinLunarRain_DistanceTestDefault.asset drops its underscore and extension to
        /// become skinLunarRainDistanceTestDefault. It is one of several FalseSonBoss folder
        /// entries whose stems do not start with FalseSon.
        /// </summary>
        public static string skinLunarRainDistanceTestDefault = "RoR2/DLC2/FalseSonBoss/skinLunarRain_DistanceTestDefault.asset";
        public static string skinLunarRainDefault = "RoR2/DLC2/FalseSonBoss/skinLunarRainDefault.asset";
        public static string skinLunarRainModelDefault = "RoR2/DLC2/FalseSonBoss/skinLunarRainModelDefault.asset";
        public static string skinFalseSonBossBodyDefault = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyDefault.asset";
        public static string skinHalcyoniteBodyDefault = "RoR2/DLC2/Halcyonite/skinHalcyoniteBodyDefault.asset";
        public static string skinScorchlingBodyDefault = "RoR2/DLC2/Scorchling/skinScorchlingBodyDefault.asset";
        public static string skinSeekerAlt = "RoR2/DLC2/Seeker/skinSeekerAlt.asset";
        public static string skinSeekerAltLynx = "RoR2/DLC2/Seeker/skinSeekerAltLynx.asset";
        public static string skinSeekerDefault = "RoR2/DLC2/Seeker/skinSeekerDefault.asset";
        /// <summary>
        /// These paths add an Assets subfolder under habitat and habitatfall, giving four segments
        /// before the file, deeper than most DLC2 entries.
        /// </summary>
        public static string skinBHFruitBigDefault = "RoR2/DLC2/habitat/Assets/skinBHFruitBigDefault.asset";
        public static string skinBHFruitSmallDefault = "RoR2/DLC2/habitat/Assets/skinBHFruitSmallDefault.asset";
        public static string skinBHFallMushroomDripsDefault = "RoR2/DLC2/habitatfall/Assets/skinBHFallMushroomDripsDefault.asset";
        /// <summary>
        /// The DLC3 block starts here. It has the most path shapes in the class: plain content
        /// folders, a folder name containing a space, a nested Items folder, and files placed
        /// directly under RoR2/DLC3.
        /// </summary>
        public static string skinDefectiveUnitBodyDefault = "RoR2/DLC3/DefectiveUnit/skinDefectiveUnitBodyDefault.asset";
        public static string skinDestructibleSpawnerObjectBodyDefault = "RoR2/DLC3/DestructibleSpawner/skinDestructibleSpawnerObjectBodyDefault.asset";
        /// <summary>
        /// Dots inside a file name are dropped like underscores: Drifter.Skin.Alt1.asset becomes
        /// DrifterSkinAlt1. This name also does not start with "skin", so a search by that prefix
        /// misses the two Drifter entries.
        /// </summary>
        public static string DrifterSkinAlt1 = "RoR2/DLC3/Drifter/Drifter.Skin.Alt1.asset";
        public static string DrifterSkinDefault = "RoR2/DLC3/Drifter/Drifter.Skin.Default.asset";
        public static string skinJunkCubePrefabDefault = "RoR2/DLC3/Drifter/skinJunkCubePrefabDefault.asset";
        /// <summary>
        /// The folder name "Drone Tech" contains a space, kept as is in both paths. Code that
        /// splits these strings on whitespace, or builds paths from identifiers, would break for
        /// this folder.
        /// </summary>
        public static string skinDroneTechDef = "RoR2/DLC3/Drone Tech/skinDroneTechDef.asset";
        public static string skinDroneTechDefAlt = "RoR2/DLC3/Drone Tech/skinDroneTechDefAlt.asset";
        /// <summary>
        /// This is the longest field name here. It still follows the rule of file name minus
        /// ".asset", with nothing shortened, so long stems are never abbreviated in this class.
        /// </summary>
        public static string skinBombardmentDroneProjectilePrefabRemoteOpDefault = "RoR2/DLC3/Drones/skinBombardmentDroneProjectilePrefabRemoteOpDefault.asset";
        public static string skinBombardmentDroneBodyDefault = "RoR2/DLC3/Drones/skinBombardmentDroneBodyDefault.asset";
        public static string skinBombardmentDroneBrokenDefault = "RoR2/DLC3/Drones/skinBombardmentDroneBrokenDefault.asset";
        public static string skinCleanupDroneBodyDefault = "RoR2/DLC3/Drones/skinCleanupDroneBodyDefault.asset";
        public static string skinCleanupDroneBrokenDefault = "RoR2/DLC3/Drones/skinCleanupDroneBrokenDefault.asset";
        public static string skinCopycatDroneBodyDefault = "RoR2/DLC3/Drones/skinCopycatDroneBodyDefault.asset";
        public static string skinCopycatDroneBrokenDefault = "RoR2/DLC3/Drones/skinCopycatDroneBrokenDefault.asset";
        public static string skinDroneBomberBodyDefault = "RoR2/DLC3/Drones/skinDroneBomberBodyDefault.asset";
        /// <summary>
        /// DLC3 Drones mix two naming families. DTGunner, DTHeal and DTHauler entries carry a DT
        /// prefix, while others such as Hauler and Jailer use BodyDefault and BrokenDefault pairs.
        /// skinDTHaulerDroneBodyDefault and skinHaulerDroneBodyDefault are separate files.
        /// </summary>
        public static string skinDTGunnerAlt = "RoR2/DLC3/Drones/skinDTGunnerAlt.asset";
        public static string skinDTGunnerDroneBrokenDefault = "RoR2/DLC3/Drones/skinDTGunnerDroneBrokenDefault.asset";
        public static string skinDTGunnerlDefault = "RoR2/DLC3/Drones/skinDTGunnerlDefault.asset";
        public static string skinDTHaulerDroneBodyDefault = "RoR2/DLC3/Drones/skinDTHaulerDroneBodyDefault.asset";
        public static string skinDTHealAlt = "RoR2/DLC3/Drones/skinDTHealAlt.asset";
        public static string skinDTHealDefault = "RoR2/DLC3/Drones/skinDTHealDefault.asset";
        public static string skinDTHealingDroneBrokenDefault = "RoR2/DLC3/Drones/skinDTHealingDroneBrokenDefault.asset";
        public static string skinHaulerDroneBodyDefault = "RoR2/DLC3/Drones/skinHaulerDroneBodyDefault.asset";
        public static string skinHaulerDroneBrokenDefault = "RoR2/DLC3/Drones/skinHaulerDroneBrokenDefault.asset";
        public static string skinJailerDroneBodyDefault = "RoR2/DLC3/Drones/skinJailerDroneBodyDefault.asset";
        public static string skinJailerDroneBrokenDefault = "RoR2/DLC3/Drones/skinJailerDroneBrokenDefault.asset";
        public static string skinJunkDroneBodyDefault = "RoR2/DLC3/Drones/skinJunkDroneBodyDefault.asset";
        public static string skinJunkDroneBrokenDefault = "RoR2/DLC3/Drones/skinJunkDroneBrokenDefault.asset";
        public static string skinRechargeDroneBodyDefault = "RoR2/DLC3/Drones/skinRechargeDroneBodyDefault.asset";
        public static string skinRechargeDroneBrokenDefault = "RoR2/DLC3/Drones/skinRechargeDroneBrokenDefault.asset";
        public static string skinExplosiveJunkBombDestructibleBodyDefault = "RoR2/DLC3/ExplosiveJunkBombDestructible/skinExplosiveJunkBombDestructibleBodyDefault.asset";
        public static string skinExtractorUnitBodyDefault = "RoR2/DLC3/ExtractorUnit/skinExtractorUnitBodyDefault.asset";
        public static string skinFriendUnitBodyDefault = "RoR2/DLC3/FriendUnit/skinFriendUnitBodyDefault.asset";
        public static string skinIronHaulerBodyDefault = "RoR2/DLC3/IronHauler/skinIronHaulerBodyDefault.asset";
        public static string skinMinePodBodyDefault = "RoR2/DLC3/MinePod/skinMinePodBodyDefault.asset";
        /// <summary>
        /// Four SolusAmalgamator entries share one folder; three of them add a part name
        /// (FlamethrowerCannon, MissilePod, Thruster) before BodyDefault.
        /// </summary>
        public static string skinSolusAmalgamatorFlamethrowerCannonBodyDefault = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorFlamethrowerCannonBodyDefault.asset";
        public static string skinSolusAmalgamatorMissilePodBodyDefault = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorMissilePodBodyDefault.asset";
        public static string skinSolusAmalgamatorBodyDefault = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorBodyDefault.asset";
        public static string skinSolusAmalgamatorThrusterBodyDefault = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorThrusterBodyDefault.asset";
        public static string skinSolusMineBodyDefault = "RoR2/DLC3/SolusMine/skinSolusMineBodyDefault.asset";
        public static string skinSolusWingLogbookBodyDefault = "RoR2/DLC3/SolusWing/skinSolusWingLogbookBodyDefault.asset";
        public static string skinSolusWingBodyDefault = "RoR2/DLC3/SolusWing/skinSolusWingBodyDefault.asset";
        public static string skinExhaustPortWeakpointBodyDefault = "RoR2/DLC3/SolusWing/skinExhaustPortWeakpointBodyDefault.asset";
        public static string skinFireExtinguisherPodBodyDefault = "RoR2/DLC3/SolusWingForm1/skinFireExtinguisherPodBodyDefault.asset";
        public static string skinHeaterPodBodyDefault = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyDefault.asset";
        /// <summary>
        /// Traced: skinHeaterPodBodyNoRespawn_LargeDefault.asset becomes
        /// skinHeaterPodBodyNoRespawnLargeDefault. The next line's
        /// skinHeaterPodBodyNoRespawnDefault is a different file, and the two names differ only by
        /// "Large".
        /// </summary>
        public static string skinHeaterPodBodyNoRespawnLargeDefault = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyNoRespawn_LargeDefault.asset";
        public static string skinHeaterPodBodyNoRespawnDefault = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyNoRespawnDefault.asset";
        public static string skinBasePodBodyDefault = "RoR2/DLC3/SolusWingForm1/skinBasePodBodyDefault.asset";
        public static string skinTankerIgniteDoTProjectileGhostDefault = "RoR2/DLC3/Tanker/skinTankerIgniteDoTProjectileGhostDefault.asset";
        public static string skinTankerLogbookBodyDefault = "RoR2/DLC3/Tanker/skinTankerLogbookBodyDefault.asset";
        public static string skinTankerBodyDefault = "RoR2/DLC3/Tanker/skinTankerBodyDefault.asset";
        /// <summary>
        /// This file sits directly under RoR2/DLC3, unlike the folder-based entries around it, so
        /// its path has one fewer segment.
        /// </summary>
        public static string skinSolusVendorBodyDefault = "RoR2/DLC3/skinSolusVendorBodyDefault.asset";
        public static string skinVultureHunterBodyDefault = "RoR2/DLC3/VultureHunter/skinVultureHunterBodyDefault.asset";
        public static string skinWorkerUnitBodyDefault = "RoR2/DLC3/WorkerUnit/skinWorkerUnitBodyDefault.asset";
        /// <summary>
        /// Fifteen HoloDrone entries, from here through skinHoloDroneRechargeDefault, all sit
        /// directly under RoR2/DLC3. Their stems (Drone1, Drone2, Backup, Bombardment, Cleanup and
        /// so on) match drone stems listed elsewhere, but no code here links a HoloDrone field to
        /// its drone entry.
        /// </summary>
        public static string skinHoloDrone1Default = "RoR2/DLC3/skinHoloDrone1Default.asset";
        public static string skinHoloDrone2Default = "RoR2/DLC3/skinHoloDrone2Default.asset";
        public static string skinHoloDroneBackupDefault = "RoR2/DLC3/skinHoloDroneBackupDefault.asset";
        public static string skinHoloDroneBombardmentDefault = "RoR2/DLC3/skinHoloDroneBombardmentDefault.asset";
        public static string skinHoloDroneCleanupDefault = "RoR2/DLC3/skinHoloDroneCleanupDefault.asset";
        public static string skinHoloDroneCopycatDefault = "RoR2/DLC3/skinHoloDroneCopycatDefault.asset";
        public static string skinHoloDroneEmergencyDefault = "RoR2/DLC3/skinHoloDroneEmergencyDefault.asset";
        public static string skinHoloDroneEquipmentDefault = "RoR2/DLC3/skinHoloDroneEquipmentDefault.asset";
        public static string skinHoloDroneFlameDefault = "RoR2/DLC3/skinHoloDroneFlameDefault.asset";
        public static string skinHoloDroneHaulerDefault = "RoR2/DLC3/skinHoloDroneHaulerDefault.asset";
        public static string skinHoloDroneJailerDefault = "RoR2/DLC3/skinHoloDroneJailerDefault.asset";
        public static string skinHoloDroneJunkDefault = "RoR2/DLC3/skinHoloDroneJunkDefault.asset";
        public static string skinHoloDroneMegaDefault = "RoR2/DLC3/skinHoloDroneMegaDefault.asset";
        public static string skinHoloDroneMissileDefault = "RoR2/DLC3/skinHoloDroneMissileDefault.asset";
        public static string skinHoloDroneRechargeDefault = "RoR2/DLC3/skinHoloDroneRechargeDefault.asset";
        public static string skinPowerOrbShieldTankDefault = "RoR2/DLC3/PowerOrbShieldTank/skinPowerOrbShieldTankDefault.asset";
        /// <summary>
        /// This path nests an extra Items folder before the item folder, giving five segments
        /// between "RoR2" and the file name.
        /// </summary>
        public static string skinPickupDestructibleSpawnerDefault = "RoR2/DLC3/Items/DestructibleSpawnerItem/skinPickupDestructibleSpawnerDefault.asset";
        public static string skinDrifterShieldTankDefault = "RoR2/DLC3/computationalexchange/skinDrifterShieldTankDefault.asset";
        /// <summary>
        /// The DLC4 block starts here. Acolyte and AcolyteUnion each have a Default, an AltSkin and
        /// an AltSkinFollowers entry, so the Union files form a parallel set of three in the same
        /// folder.
        /// </summary>
        public static string skinAISoulBodyDefault = "RoR2/DLC4/Acolyte/skinAISoulBodyDefault.asset";
        public static string skinAcolyteAltSkin = "RoR2/DLC4/Acolyte/skinAcolyteAltSkin.asset";
        public static string skinAcolyteUnionAltSkin = "RoR2/DLC4/Acolyte/skinAcolyteUnionAltSkin.asset";
        public static string skinAcolyteAltSkinFollowers = "RoR2/DLC4/Acolyte/skinAcolyteAltSkinFollowers.asset";
        public static string skinAcolyteUnionAltSkinFollowers = "RoR2/DLC4/Acolyte/skinAcolyteUnionAltSkinFollowers.asset";
        public static string skinAcolyteDefault = "RoR2/DLC4/Acolyte/skinAcolyteDefault.asset";
        public static string skinAcolyteUnionDefault = "RoR2/DLC4/Acolyte/skinAcolyteUnionDefault.asset";
        public static string skinBigMushDefault = "RoR2/DLC4/BigMush/skinBigMushDefault.asset";
        /// <summary>
        /// The six WallShrum entries end in SkinDef instead of starting with skin, and their
        /// numbers 1 to 6 are part of the file names. The Junk_DLC4 block at the end has a similar
        /// numbered set named WallShrumSection.
        /// </summary>
        public static string WallShrum1SkinDef = "RoR2/DLC4/BigMush/WallShrum1SkinDef.asset";
        public static string WallShrum2SkinDef = "RoR2/DLC4/BigMush/WallShrum2SkinDef.asset";
        public static string WallShrum3SkinDef = "RoR2/DLC4/BigMush/WallShrum3SkinDef.asset";
        public static string WallShrum4SkinDef = "RoR2/DLC4/BigMush/WallShrum4SkinDef.asset";
        public static string WallShrum5SkinDef = "RoR2/DLC4/BigMush/WallShrum5SkinDef.asset";
        public static string WallShrum6SkinDef = "RoR2/DLC4/BigMush/WallShrum6SkinDef.asset";
        /// <summary>
        /// The file is skinCommandoDefault.asset, the same file name as the Base Commando entry. C#
        /// forbids two fields with one name in a class, so this one carries a suffix. Read the
        /// path, not the field name, to tell the two apart.
        /// </summary>
        public static string skinCommandoDefault10 = "RoR2/DLC4/CommandoUmbras/skinCommandoDefault.asset";
        public static string skinCommandoUmbraHornet = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraHornet.asset";
        public static string skinCommandoUmbraLesser = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraLesser.asset";
        public static string skinCommandoUmbraMonarch = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraMonarch.asset";
        public static string skinCommandoUmbraSilly = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraSilly.asset";
        public static string skinCommandoUmbraSummoner = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraSummoner.asset";
        /// <summary>
        /// DLC4 Enforcer uses the Default and Alt survivor pattern. The Junk block holds a separate
        /// skinEnforcerBodyDefault in another folder, and only the "Body" in the name tells the two
        /// fields apart.
        /// </summary>
        public static string skinEnforcerAlt = "RoR2/DLC4/Enforcer/skinEnforcerAlt.asset";
        public static string skinEnforcerAltFollowers = "RoR2/DLC4/Enforcer/skinEnforcerAltFollowers.asset";
        public static string skinEnforcerDefault = "RoR2/DLC4/Enforcer/skinEnforcerDefault.asset";
        public static string skinHollowmanBodyDefault = "RoR2/DLC4/Hollowman/skinHollowmanBodyDefault.asset";
        public static string skinLynxBruteDefault = "RoR2/DLC4/Lynx2/skinLynxBruteDefault.asset";
        public static string skinLynxAmbusherDefault = "RoR2/DLC4/LynxAmbusher/skinLynxAmbusherDefault.asset";
        public static string skinLynxArcherDefault = "RoR2/DLC4/LynxArcher/skinLynxArcherDefault.asset";
        public static string skinMimicDefault = "RoR2/DLC4/Mimic/skinMimicDefault.asset";
        /// <summary>
        /// The next four entries sit directly under RoR2/DLC4 with no content folder, so their
        /// paths are one segment shorter than those of the Providence-adjacent ReaperBoss and Totem
        /// entries that follow.
        /// </summary>
        public static string skinPlantMushBodyDefault = "RoR2/DLC4/skinPlantMushBodyDefault.asset";
        public static string skinGildedWurmLaserBodyDefault = "RoR2/DLC4/skinGildedWurmLaserBodyDefault.asset";
        public static string skinGildedWurmOrbBodyDefault = "RoR2/DLC4/skinGildedWurmOrbBodyDefault.asset";
        public static string skinProvidenceDefault = "RoR2/DLC4/skinProvidenceDefault.asset";
        public static string skinProvidenceShadowClone = "RoR2/DLC4/skinProvidenceShadowClone.asset";
        public static string skinReaperBossDefault = "RoR2/DLC4/ReaperBoss/skinReaperBossDefault.asset";
        /// <summary>
        /// The Totem folder has TotemPillar Alt1 to Alt3 plus a TotemPillar Default, and a separate
        /// Totem Default on the last line of the group. The numbers in Alt1 to Alt3 come straight
        /// from the file names.
        /// </summary>
        public static string skinTotemPillarAlt1 = "RoR2/DLC4/Totem/skinTotemPillarAlt1.asset";
        public static string skinTotemPillarAlt2 = "RoR2/DLC4/Totem/skinTotemPillarAlt2.asset";
        public static string skinTotemPillarAlt3 = "RoR2/DLC4/Totem/skinTotemPillarAlt3.asset";
        public static string skinTotemPillarDefault = "RoR2/DLC4/Totem/skinTotemPillarDefault.asset";
        public static string skinTotemDefault = "RoR2/DLC4/Totem/skinTotemDefault.asset";
        /// <summary>
        /// This file stem is a Lemurian body variant, but its folder is ShrineCompulsion rather
        /// than Lemurian. The Base skinLemurianBodyDefault lives in a different folder, and the two
        /// fields are unrelated in code.
        /// </summary>
        public static string skinLemurianBodyPolymorph = "RoR2/DLC4/ShrineCompulsion/skinLemurianBodyPolymorph.asset";
        public static string skinVengefulSpiritFollower = "RoR2/DLC4/VengefulSpirit/skinVengefulSpiritFollower.asset";
        public static string skinPoltergeistDefault = "RoR2/DLC4/HexHaunting/skinPoltergeistDefault.asset";
        /// <summary>
        /// The Junk block starts here, with RoR2/Junk as its second segment. These entries follow
        /// the usual one-folder-per-stem layout and the same file-name rule for field names.
        /// </summary>
        public static string skinAncientWispBodyDefault = "RoR2/Junk/AncientWisp/skinAncientWispBodyDefault.asset";
        public static string skinArchWispBodyDefault = "RoR2/Junk/ArchWisp/skinArchWispBodyDefault.asset";
        public static string skinAssassinBodyDefault = "RoR2/Junk/Assassin/skinAssassinBodyDefault.asset";
        public static string skinBackupDroneOldBodyDefault = "RoR2/Junk/BackupDroneOld/skinBackupDroneOldBodyDefault.asset";
        public static string skinBanditBodyDefault = "RoR2/Junk/Bandit/skinBanditBodyDefault.asset";
        public static string skinBomberBodyDefault = "RoR2/Junk/Bomber/skinBomberBodyDefault.asset";
        public static string skinClayBodyDefault = "RoR2/Junk/ClayMan/skinClayBodyDefault.asset";
        public static string skinEnforcerBodyDefault = "RoR2/Junk/Enforcer/skinEnforcerBodyDefault.asset";
        public static string skinEngiBeamTurretBodyDefault = "RoR2/Junk/Engi/skinEngiBeamTurretBodyDefault.asset";
        public static string skinHANDBodyDefault = "RoR2/Junk/HAND/skinHANDBodyDefault.asset";
        public static string skinPaladinBodyDefault = "RoR2/Junk/Paladin/skinPaladinBodyDefault.asset";
        public static string skinPotMobileBodyDefault = "RoR2/Junk/PotMobile/skinPotMobileBodyDefault.asset";
        public static string skinPotMobile2BodyDefault = "RoR2/Junk/PotMobile2/skinPotMobile2BodyDefault.asset";
        public static string skinSniperBodyDefault = "RoR2/Junk/Sniper/skinSniperBodyDefault.asset";
        /// <summary>
        /// The folder is Incubator while the file stem is ParentPod, another entry whose folder
        /// cannot be derived from its field name.
        /// </summary>
        public static string skinParentPodBodyDefault = "RoR2/Junk/Incubator/skinParentPodBodyDefault.asset";
        /// <summary>
        /// The Junk_DLC4 block sits directly under RoR2/Junk_DLC4 with no content folder, and its
        /// numbered names end in SkinDef like the DLC4 WallShrum set. The two sets stay distinct
        /// because these names contain "Section".
        /// </summary>
        public static string WallShrumSection1SkinDef = "RoR2/Junk_DLC4/WallShrumSection1SkinDef.asset";
        public static string WallShrumSection2SkinDef = "RoR2/Junk_DLC4/WallShrumSection2SkinDef.asset";
        public static string WallShrumSection3SkinDef = "RoR2/Junk_DLC4/WallShrumSection3SkinDef.asset";
        public static string WallShrumSection4SkinDef = "RoR2/Junk_DLC4/WallShrumSection4SkinDef.asset";
        public static string WallShrumSection5SkinDef = "RoR2/Junk_DLC4/WallShrumSection5SkinDef.asset";
        /// <summary>
        /// Last entry. To add a path, write a public static string whose name is the file name
        /// without ".asset", underscores or dots. If that name already exists, pick another one, as
        /// was done for skinCommandoDefault10, because a duplicate name fails to compile.
        /// </summary>
        public static string WallShrumSection6SkinDef = "RoR2/Junk_DLC4/WallShrumSection6SkinDef.asset";
    }
}
