/*
 * Holds a flat table of public static string fields, each naming one _params.asset file under a
 * RoR2/ root folder, so other code can refer to a skin parameter asset by field name instead of
 * typing the path. The class has no methods. C# runs every field initializer before the first read
 * of any field here, and no field depends on another, so the order of initialization has no
 * effect. Nothing in the class loads, checks or builds a path: each value is only text handed to
 * whatever code reads it. The lines are grouped by the top folder of the path (Base, DLC1 to DLC4,
 * Junk, Junk_DLC4) and, inside a group, mostly by the next folder.
 */
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Static, so it cannot be instantiated and every member is reached as SkinDefParams.name. The
    /// fields are neither const nor readonly. Each use therefore reads the field at run time, and
    /// the text is not copied into the calling code. An assignment to a field anywhere in the
    /// program changes the path for every later reader. Adding an entry means adding one more line
    /// of the same shape inside the braces.
    /// </summary>
    public static class SkinDefParams
    {
        /// <summary>
        /// Field names follow one rule: take the file name, drop ".asset", then drop each
        /// underscore. For example, "skinWispSoulBodyDefault_params.asset" becomes
        /// skinWispSoulBodyDefaultparams. The folder part never feeds the name, so a file that
        /// moves to another folder keeps its field name and only the string changes. This line
        /// comes first although the rest of the group is mostly sorted by folder; position has no
        /// effect because fields are reached by name.
        /// </summary>
        public static string skinWispSoulBodyDefaultparams = "RoR2/Base/WispOnDeath/skinWispSoulBodyDefault_params.asset";
        public static string skinArtifactShellBodyDefaultparams = "RoR2/Base/ArtifactShell/skinArtifactShellBodyDefault_params.asset";
        /// <summary>
        /// Variants of one body share a folder and differ only in the text between "skin" and
        /// "_params". Here Bandit2 has Alt, AltColossus, AltSolus, AltHallow and Default. A new
        /// variant should copy the folder string of its neighbours exactly: nothing here compares a
        /// path with the files that exist, so a typo in the folder still compiles.
        /// </summary>
        public static string skinBandit2AltColossusparams = "RoR2/Base/Bandit2/skinBandit2AltColossus_params.asset";
        public static string skinBandit2AltSolusparams = "RoR2/Base/Bandit2/skinBandit2AltSolus_params.asset";
        /// <summary>
        /// "skinBandit2AltSolus_params_opaque.asset" loses ".asset" and both underscores, giving
        /// skinBandit2AltSolusparamsopaque. The suffix becomes a plain "opaque" tail on the name.
        /// It is a second file, not a setting on the line above, so code that needs both must read
        /// both fields.
        /// </summary>
        public static string skinBandit2AltSolusparamsopaque = "RoR2/Base/Bandit2/skinBandit2AltSolus_params_opaque.asset";
        public static string skinBandit2Altparams = "RoR2/Base/Bandit2/skinBandit2Alt_params.asset";
        public static string skinBandit2AltHallowparams = "RoR2/Base/Bandit2/skinBandit2AltHallow_params.asset";
        public static string skinBandit2Defaultparams = "RoR2/Base/Bandit2/skinBandit2Default_params.asset";
        public static string skinBeetleDefaultparams = "RoR2/Base/Beetle/skinBeetleDefault_params.asset";
        /// <summary>
        /// The "_opt" suffix follows the same rule: "skinBeetleDefault_params_opt.asset" becomes
        /// skinBeetleDefaultparamsopt. Because underscores vanish, two files that differ only by an
        /// underscore would map to one field name and could not both be declared. One of them would
        /// need a hand-picked name.
        /// </summary>
        public static string skinBeetleDefaultparamsopt = "RoR2/Base/Beetle/skinBeetleDefault_params_opt.asset";
        public static string skinBeetleSulfurparams = "RoR2/Base/Beetle/skinBeetleSulfur_params.asset";
        public static string skinBeetleSulfurparamsopt = "RoR2/Base/Beetle/skinBeetleSulfur_params_opt.asset";
        /// <summary>
        /// BeetleGuard and BeetleQueen each have a Default and a Sulfur file without _opt twins,
        /// while the Beetle lines above have an _opt twin for both. Code that pairs a file with its
        /// _opt twin has to check each body separately rather than assume a pattern.
        /// </summary>
        public static string skinBeetleGuardDefaultparams = "RoR2/Base/BeetleGuard/skinBeetleGuardDefault_params.asset";
        public static string skinBeetleGuardSulfurparams = "RoR2/Base/BeetleGuard/skinBeetleGuardSulfur_params.asset";
        public static string skinBeetleQueen2Defaultparams = "RoR2/Base/BeetleQueen/skinBeetleQueen2Default_params.asset";
        public static string skinBeetleQueen2Sulfurparams = "RoR2/Base/BeetleQueen/skinBeetleQueen2Sulfur_params.asset";
        /// <summary>
        /// A folder can be more than one level deep. BeetleWard sits under BeetleGroup, and the
        /// string carries both levels. Every path in the class uses forward slashes, so none of
        /// them depends on the platform's directory separator.
        /// </summary>
        public static string skinBeetleWardDefaultparams = "RoR2/Base/BeetleGroup/BeetleWard/skinBeetleWardDefault_params.asset";
        public static string skinBeetleWardSulfurparams = "RoR2/Base/BeetleGroup/BeetleWard/skinBeetleWardSulfur_params.asset";
        public static string skinBellBodyDefaultparams = "RoR2/Base/Bell/skinBellBodyDefault_params.asset";
        public static string skinBisonBodyDefaultparams = "RoR2/Base/Bison/skinBisonBodyDefault_params.asset";
        public static string skinBisonBodyDefaultparamsopt = "RoR2/Base/Bison/skinBisonBodyDefault_params_opt.asset";
        public static string skinBrotherBodyDefaultparams = "RoR2/Base/Brother/skinBrotherBodyDefault_params.asset";
        public static string skinBrotherBodyKarmaparams = "RoR2/Base/Brother/skinBrotherBodyKarma_params.asset";
        public static string skinBrotherHurtBodyDefaultparams = "RoR2/Base/Brother/skinBrotherHurtBodyDefault_params.asset";
        public static string skinBrotherPhantomBodyDefaultparams = "RoR2/Base/Brother/skinBrotherPhantomBodyDefault_params.asset";
        /// <summary>
        /// The file name has an inner underscore, "skinKarmaSpire_Default_params", and the rule
        /// removes it too, giving skinKarmaSpireDefaultparams. To find the file from the field name
        /// you have to put that underscore back; only the string records where it was. The folder,
        /// Brother/Karma, is also one level deeper than its Brother neighbours.
        /// </summary>
        public static string skinKarmaSpireDefaultparams = "RoR2/Base/Brother/Karma/skinKarmaSpire_Default_params.asset";
        public static string skinBrotherHauntBodyDefaultparams = "RoR2/Base/BrotherHaunt/skinBrotherHauntBodyDefault_params.asset";
        public static string skinCaptainAltparams = "RoR2/Base/Captain/skinCaptainAlt_params.asset";
        public static string skinCaptainAltColossusparams = "RoR2/Base/Captain/skinCaptainAltColossus_params.asset";
        public static string skinCaptainAltHollowparams = "RoR2/Base/Captain/skinCaptainAltHollow_params.asset";
        public static string skinCaptainAltSolusparams = "RoR2/Base/Captain/skinCaptainAltSolus_params.asset";
        public static string skinCaptainAltSolusparamsopaque = "RoR2/Base/Captain/skinCaptainAltSolus_params_opaque.asset";
        public static string skinCaptainDefaultparams = "RoR2/Base/Captain/skinCaptainDefault_params.asset";
        public static string skinClayBossBodyDefaultparams = "RoR2/Base/ClayBoss/skinClayBossBodyDefault_params.asset";
        public static string skinClayBruiserBodyDefaultparams = "RoR2/Base/ClayBruiser/skinClayBruiserBodyDefault_params.asset";
        public static string skinCommandoAltparams = "RoR2/Base/Commando/skinCommandoAlt_params.asset";
        public static string skinCommandoAltColossusparams = "RoR2/Base/Commando/skinCommandoAltColossus_params.asset";
        public static string skinCommandoAltLynxparams = "RoR2/Base/Commando/skinCommandoAltLynx_params.asset";
        public static string skinCommandoAltVultureparams = "RoR2/Base/Commando/skinCommandoAltVulture_params.asset";
        public static string skinCommandoDefaultparams = "RoR2/Base/Commando/skinCommandoDefault_params.asset";
        public static string skinCrocoAltparams = "RoR2/Base/Croco/skinCrocoAlt_params.asset";
        public static string skinCrocoAltColossusparams = "RoR2/Base/Croco/skinCrocoAltColossus_params.asset";
        public static string skinCrocoAltFollowersparams = "RoR2/Base/Croco/skinCrocoAltFollowers_params.asset";
        public static string skinCrocoAltVultureparams = "RoR2/Base/Croco/skinCrocoAltVulture_params.asset";
        public static string skinCrocoDefaultparams = "RoR2/Base/Croco/skinCrocoDefault_params.asset";
        /// <summary>
        /// Drone bodies here share one Drones folder, so only the file name tells them apart. Most
        /// Body lines are paired with a Broken line. skinBackupDroneBodyDefaultparams and
        /// skinTurret1BodyDefaultparams have no Broken partner in this folder, so a lookup that
        /// assumes every Body has a Broken twin needs a case for them.
        /// </summary>
        public static string skinBackupDroneBodyDefaultparams = "RoR2/Base/Drones/skinBackupDroneBodyDefault_params.asset";
        public static string skinDrone1BodyDefaultparams = "RoR2/Base/Drones/skinDrone1BodyDefault_params.asset";
        /// <summary>
        /// A Body file and its Broken file are separate strings of the same type. Using the wrong
        /// one of a pair compiles without complaint, and the mix-up only shows in whichever asset
        /// gets loaded.
        /// </summary>
        public static string skinDrone1BrokenDefaultparams = "RoR2/Base/Drones/skinDrone1BrokenDefault_params.asset";
        public static string skinDrone2BodyDefaultparams = "RoR2/Base/Drones/skinDrone2BodyDefault_params.asset";
        public static string skinDrone2BrokenDefaultparams = "RoR2/Base/Drones/skinDrone2BrokenDefault_params.asset";
        public static string skinEmergencyDroneBodyDefaultparams = "RoR2/Base/Drones/skinEmergencyDroneBodyDefault_params.asset";
        public static string skinEmergencyDroneBrokenDefaultparams = "RoR2/Base/Drones/skinEmergencyDroneBrokenDefault_params.asset";
        public static string skinEquipmentDroneBodyDefaultparams = "RoR2/Base/Drones/skinEquipmentDroneBodyDefault_params.asset";
        public static string skinEquipmentDroneBrokenDefaultparams = "RoR2/Base/Drones/skinEquipmentDroneBrokenDefault_params.asset";
        public static string skinFlameDroneBodyDefaultparams = "RoR2/Base/Drones/skinFlameDroneBodyDefault_params.asset";
        public static string skinFlameDroneBrokenDefaultparams = "RoR2/Base/Drones/skinFlameDroneBrokenDefault_params.asset";
        public static string skinMegaDroneBodyDefaultparams = "RoR2/Base/Drones/skinMegaDroneBodyDefault_params.asset";
        public static string skinMegaDroneBrokenDefaultparams = "RoR2/Base/Drones/skinMegaDroneBrokenDefault_params.asset";
        public static string skinMissileDroneBodyDefaultparams = "RoR2/Base/Drones/skinMissileDroneBodyDefault_params.asset";
        public static string skinMissileDroneBrokenDefaultparams = "RoR2/Base/Drones/skinMissileDroneBrokenDefault_params.asset";
        public static string skinTurret1BodyDefaultparams = "RoR2/Base/Drones/skinTurret1BodyDefault_params.asset";
        public static string skinElectricWormBodyDefaultparams = "RoR2/Base/ElectricWorm/skinElectricWormBodyDefault_params.asset";
        /// <summary>
        /// One Engi folder holds three prefixes: skinEngi, skinEngiTurret and skinEngiWalkerTurret.
        /// The two turret sets repeat the same suffixes: Alt, AltColossus, AltHallow, AltVulture
        /// and Default. The longer prefixes are what keep their field names apart. This AltVulture
        /// line sits before the turret lines, away from the other skinEngi lines further down.
        /// </summary>
        public static string skinEngiAltVultureparams = "RoR2/Base/Engi/skinEngiAltVulture_params.asset";
        public static string skinEngiTurretAltparams = "RoR2/Base/Engi/skinEngiTurretAlt_params.asset";
        public static string skinEngiTurretAltColossusparams = "RoR2/Base/Engi/skinEngiTurretAltColossus_params.asset";
        public static string skinEngiTurretAltHallowparams = "RoR2/Base/Engi/skinEngiTurretAltHallow_params.asset";
        public static string skinEngiTurretAltVultureparams = "RoR2/Base/Engi/skinEngiTurretAltVulture_params.asset";
        public static string skinEngiTurretDefaultparams = "RoR2/Base/Engi/skinEngiTurretDefault_params.asset";
        public static string skinEngiWalkerTurretAltparams = "RoR2/Base/Engi/skinEngiWalkerTurretAlt_params.asset";
        public static string skinEngiWalkerTurretAltColossusparams = "RoR2/Base/Engi/skinEngiWalkerTurretAltColossus_params.asset";
        public static string skinEngiWalkerTurretAltHallowparams = "RoR2/Base/Engi/skinEngiWalkerTurretAltHallow_params.asset";
        public static string skinEngiWalkerTurretAltVultureparams = "RoR2/Base/Engi/skinEngiWalkerTurretAltVulture_params.asset";
        public static string skinEngiWalkerTurretDefaultparams = "RoR2/Base/Engi/skinEngiWalkerTurretDefault_params.asset";
        public static string skinEngiAltparams = "RoR2/Base/Engi/skinEngiAlt_params.asset";
        public static string skinEngiAltColossusparams = "RoR2/Base/Engi/skinEngiAltColossus_params.asset";
        public static string skinEngiAltHallowparams = "RoR2/Base/Engi/skinEngiAltHallow_params.asset";
        public static string skinEngiDefaultparams = "RoR2/Base/Engi/skinEngiDefault_params.asset";
        /// <summary>
        /// Each string is written out whole; no folder is stored once and reused. Renaming a folder
        /// therefore means editing every line that contains it, and a folder name repeated inside
        /// the file name, as with ExplosivePotDestructible here, appears twice in the same string.
        /// </summary>
        public static string skinExplosivePotDestructibleBodyDefaultparams = "RoR2/Base/ExplosivePotDestructible/skinExplosivePotDestructibleBodyDefault_params.asset";
        public static string skinFusionCellDestructibleBodyDefaultparams = "RoR2/Base/FusionCellDestructible/skinFusionCellDestructibleBodyDefault_params.asset";
        public static string skinGolemDefaultparams = "RoR2/Base/Golem/skinGolemDefault_params.asset";
        public static string skinGolemNatureparams = "RoR2/Base/Golem/skinGolemNature_params.asset";
        public static string skinGolemSandyparams = "RoR2/Base/Golem/skinGolemSandy_params.asset";
        public static string skinGolemSnowyparams = "RoR2/Base/Golem/skinGolemSnowy_params.asset";
        public static string skinGrandParentBodyDefaultparams = "RoR2/Base/Grandparent/skinGrandParentBodyDefault_params.asset";
        public static string skinGravekeeperBodyDefaultparams = "RoR2/Base/Gravekeeper/skinGravekeeperBodyDefault_params.asset";
        public static string skinGreaterWispBodyDefaultparams = "RoR2/Base/GreaterWisp/skinGreaterWispBodyDefault_params.asset";
        /// <summary>
        /// Only some bodies have an _opt twin next to their _params file: HermitCrab does here, and
        /// GreaterWisp just above does not. The presence of a twin is set line by line, never by a
        /// rule in the code.
        /// </summary>
        public static string skinHermitCrabBodyDefaultparams = "RoR2/Base/HermitCrab/skinHermitCrabBodyDefault_params.asset";
        public static string skinHermitCrabBodyDefaultparamsopt = "RoR2/Base/HermitCrab/skinHermitCrabBodyDefault_params_opt.asset";
        public static string skinHuntressAltparams = "RoR2/Base/Huntress/skinHuntressAlt_params.asset";
        public static string skinHuntressAltColossusparams = "RoR2/Base/Huntress/skinHuntressAltColossus_params.asset";
        public static string skinHuntressAltLynxparams = "RoR2/Base/Huntress/skinHuntressAltLynx_params.asset";
        public static string skinHuntressAltVultureparams = "RoR2/Base/Huntress/skinHuntressAltVulture_params.asset";
        public static string skinHuntressDefaultparams = "RoR2/Base/Huntress/skinHuntressDefault_params.asset";
        public static string skinImpBodyDefaultparams = "RoR2/Base/Imp/skinImpBodyDefault_params.asset";
        public static string skinImpBossBodyDefaultparams = "RoR2/Base/ImpBoss/skinImpBossBodyDefault_params.asset";
        public static string skinJellyfishBodyDefaultparams = "RoR2/Base/Jellyfish/skinJellyfishBodyDefault_params.asset";
        public static string skinLemurianBodyDefaultparams = "RoR2/Base/Lemurian/skinLemurianBodyDefault_params.asset";
        public static string skinLemurianBruiserBodyDefaultparams = "RoR2/Base/LemurianBruiser/skinLemurianBruiserBodyDefault_params.asset";
        public static string skinLemurianBruiserBodyDefaultparamsopt = "RoR2/Base/LemurianBruiser/skinLemurianBruiserBodyDefault_params_opt.asset";
        /// <summary>
        /// Loader repeats the Solus pattern seen for Bandit2 and Captain: an AltSolus file plus an
        /// AltSolus _opaque file. Each _opaque field sits directly after its plain partner, so keep
        /// new pairs together when adding them.
        /// </summary>
        public static string skinLoaderAltparams = "RoR2/Base/Loader/skinLoaderAlt_params.asset";
        public static string skinLoaderAltColossusparams = "RoR2/Base/Loader/skinLoaderAltColossus_params.asset";
        public static string skinLoaderAltFungalparams = "RoR2/Base/Loader/skinLoaderAltFungal_params.asset";
        public static string skinLoaderAltSolusparams = "RoR2/Base/Loader/skinLoaderAltSolus_params.asset";
        public static string skinLoaderAltSolusparamsopaque = "RoR2/Base/Loader/skinLoaderAltSolus_params_opaque.asset";
        public static string skinLoaderDefaultparams = "RoR2/Base/Loader/skinLoaderDefault_params.asset";
        public static string skinLunarExploderBodyDefaultparams = "RoR2/Base/LunarExploder/skinLunarExploderBodyDefault_params.asset";
        public static string skinLunarExploderBodyDefaultparamsopt = "RoR2/Base/LunarExploder/skinLunarExploderBodyDefault_params_opt.asset";
        public static string skinLunarGolemBodyDefaultparams = "RoR2/Base/LunarGolem/skinLunarGolemBodyDefault_params.asset";
        public static string skinLunarGolemBodyDefaultparamsopt = "RoR2/Base/LunarGolem/skinLunarGolemBodyDefault_params_opt.asset";
        public static string skinLunarWispBodyDefaultparams = "RoR2/Base/LunarWisp/skinLunarWispBodyDefault_params.asset";
        public static string skinLunarWispBodyDefaultparamsopt = "RoR2/Base/LunarWisp/skinLunarWispBodyDefault_params_opt.asset";
        public static string skinMageAltparams = "RoR2/Base/Mage/skinMageAlt_params.asset";
        public static string skinMageAltColossusparams = "RoR2/Base/Mage/skinMageAltColossus_params.asset";
        public static string skinMageAltHallowparams = "RoR2/Base/Mage/skinMageAltHallow_params.asset";
        public static string skinMageAltSolusparams = "RoR2/Base/Mage/skinMageAltSolus_params.asset";
        public static string skinMageAltSolusparamsopaque = "RoR2/Base/Mage/skinMageAltSolus_params_opaque.asset";
        public static string skinMageDefaultparams = "RoR2/Base/Mage/skinMageDefault_params.asset";
        public static string skinMagmaWormBodyDefaultparams = "RoR2/Base/MagmaWorm/skinMagmaWormBodyDefault_params.asset";
        /// <summary>
        /// Merc has more variant suffixes than most bodies: Alt, AltColossus, AltFollowers,
        /// AltPrisoner, AltVulture and Default. A suffix on one body says nothing about whether
        /// another body has a file with the same suffix; each line stands on its own.
        /// </summary>
        public static string skinMercAltparams = "RoR2/Base/Merc/skinMercAlt_params.asset";
        public static string skinMercAltColossusparams = "RoR2/Base/Merc/skinMercAltColossus_params.asset";
        public static string skinMercAltFollowersparams = "RoR2/Base/Merc/skinMercAltFollowers_params.asset";
        public static string skinMercAltPrisonerparams = "RoR2/Base/Merc/skinMercAltPrisoner_params.asset";
        public static string skinMercAltVultureparams = "RoR2/Base/Merc/skinMercAltVulture_params.asset";
        public static string skinMercDefaultparams = "RoR2/Base/Merc/skinMercDefault_params.asset";
        public static string skinMiniMushroomBodyDefaultparams = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyDefault_params.asset";
        public static string skinMiniMushroomBodyDefaultparamsopt = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyDefault_params_opt.asset";
        /// <summary>
        /// MiniMushroom has a Default and a Fungal file, and each has its own _opt twin. That makes
        /// four separate strings, with each _opt line directly after its partner.
        /// </summary>
        public static string skinMiniMushroomBodyFungalparams = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyFungal_params.asset";
        public static string skinMiniMushroomBodyFungalparamsopt = "RoR2/Base/MiniMushroom/skinMiniMushroomBodyFungal_params_opt.asset";
        public static string skinNullifierAllyBodyDefaultparams = "RoR2/Base/Nullifier/skinNullifierAllyBodyDefault_params.asset";
        public static string skinNullifierBodyDefaultparams = "RoR2/Base/Nullifier/skinNullifierBodyDefault_params.asset";
        public static string skinParentBodyDefaultparams = "RoR2/Base/Parent/skinParentBodyDefault_params.asset";
        /// <summary>
        /// The RoboBallBoss folder holds a Mini, a Boss and a SuperBoss file. The folder name
        /// matches only part of each file name, so the folder cannot be rebuilt from the field name
        /// and has to be read from the string.
        /// </summary>
        public static string skinRoboBallMiniBodyDefaultparams = "RoR2/Base/RoboBallBoss/skinRoboBallMiniBodyDefault_params.asset";
        public static string skinRoboBallBossBodyDefaultparams = "RoR2/Base/RoboBallBoss/skinRoboBallBossBodyDefault_params.asset";
        public static string skinSuperRoboBallBossBodyDefaultparams = "RoR2/Base/RoboBallBoss/skinSuperRoboBallBossBodyDefault_params.asset";
        public static string skinScavBodyDefaultparams = "RoR2/Base/Scav/skinScavBodyDefault_params.asset";
        public static string skinScavLunarBodyDefaultparams = "RoR2/Base/ScavLunar/skinScavLunarBodyDefault_params.asset";
        public static string skinShopkeeperBodyDefaultparams = "RoR2/Base/Shopkeeper/skinShopkeeperBodyDefault_params.asset";
        /// <summary>
        /// Titan lists six _params files and then five _params_opt files. Gold appears only in the
        /// first set, so there is no skinTitanGoldparamsopt, and code that looks up an _opt twin
        /// for every Titan entry must handle that gap.
        /// </summary>
        public static string skinTitanBlackBeachparams = "RoR2/Base/Titan/skinTitanBlackBeach_params.asset";
        public static string skinTitanDampCaveparams = "RoR2/Base/Titan/skinTitanDampCave_params.asset";
        public static string skinTitanDefaultparams = "RoR2/Base/Titan/skinTitanDefault_params.asset";
        public static string skinTitanGoldparams = "RoR2/Base/Titan/skinTitanGold_params.asset";
        public static string skinTitanGolemPlainsparams = "RoR2/Base/Titan/skinTitanGolemPlains_params.asset";
        public static string skinTitanGooLakeparams = "RoR2/Base/Titan/skinTitanGooLake_params.asset";
        public static string skinTitanBlackBeachparamsopt = "RoR2/Base/Titan/skinTitanBlackBeach_params_opt.asset";
        public static string skinTitanDampCaveparamsopt = "RoR2/Base/Titan/skinTitanDampCave_params_opt.asset";
        public static string skinTitanDefaultparamsopt = "RoR2/Base/Titan/skinTitanDefault_params_opt.asset";
        public static string skinTitanGolemPlainsparamsopt = "RoR2/Base/Titan/skinTitanGolemPlains_params_opt.asset";
        public static string skinTitanGooLakeparamsopt = "RoR2/Base/Titan/skinTitanGooLake_params_opt.asset";
        /// <summary>
        /// Toolbot follows the common survivor pattern (Alt, AltColossus, an extra Alt variant,
        /// AltVulture, Default). The Treebot folder below also holds
        /// skinProliferationFlowerTurretDefault, whose file name does not start with the folder
        /// name.
        /// </summary>
        public static string skinToolbotAltparams = "RoR2/Base/Toolbot/skinToolbotAlt_params.asset";
        public static string skinToolbotAltColossusparams = "RoR2/Base/Toolbot/skinToolbotAltColossus_params.asset";
        public static string skinToolbotAltFungalparams = "RoR2/Base/Toolbot/skinToolbotAltFungal_params.asset";
        public static string skinToolbotAltVultureparams = "RoR2/Base/Toolbot/skinToolbotAltVulture_params.asset";
        public static string skinToolbotDefaultparams = "RoR2/Base/Toolbot/skinToolbotDefault_params.asset";
        public static string skinProliferationFlowerTurretDefaultparams = "RoR2/Base/Treebot/skinProliferationFlowerTurretDefault_params.asset";
        public static string skinTreebotAltparams = "RoR2/Base/Treebot/skinTreebotAlt_params.asset";
        public static string skinTreebotAltColossusparams = "RoR2/Base/Treebot/skinTreebotAltColossus_params.asset";
        public static string skinTreebotAltHollowparams = "RoR2/Base/Treebot/skinTreebotAltHollow_params.asset";
        public static string skinTreebotAltSolusparams = "RoR2/Base/Treebot/skinTreebotAltSolus_params.asset";
        public static string skinTreebotAltSolusparamsopaque = "RoR2/Base/Treebot/skinTreebotAltSolus_params_opaque.asset";
        public static string skinTreebotDefaultparams = "RoR2/Base/Treebot/skinTreebotDefault_params.asset";
        public static string skinVagrantBodyDefaultparams = "RoR2/Base/Vagrant/skinVagrantBodyDefault_params.asset";
        public static string skinVultureBodyDefaultparams = "RoR2/Base/Vulture/skinVultureBodyDefault_params.asset";
        public static string skinWispBodyDefaultparams = "RoR2/Base/Wisp/skinWispBodyDefault_params.asset";
        /// <summary>
        /// From here to the end of Base, lines are not sorted by folder: ElitePoison, WeeklyRun,
        /// BeetleGland, RoboBallBuddy, Squid, then lower-case shipgraveyard and skymeadow. Folder
        /// text is copied exactly as written, including case, so keep the lower-case forms when
        /// editing.
        /// </summary>
        public static string skinUrchinTurretBodyDefaultparams = "RoR2/Base/ElitePoison/skinUrchinTurretBodyDefault_params.asset";
        public static string skinTimeCrystalBodyDefaultparams = "RoR2/Base/WeeklyRun/skinTimeCrystalBodyDefault_params.asset";
        public static string skinBeetleGuardAllyDefaultparams = "RoR2/Base/BeetleGland/skinBeetleGuardAllyDefault_params.asset";
        public static string skinRoboBallGreenBuddyBodyDefaultparams = "RoR2/Base/RoboBallBuddy/skinRoboBallGreenBuddyBodyDefault_params.asset";
        public static string skinRoboBallRedBuddyBodyDefaultparams = "RoR2/Base/RoboBallBuddy/skinRoboBallRedBuddyBodyDefault_params.asset";
        public static string skinSquidTurretBodyDefaultparams = "RoR2/Base/Squid/skinSquidTurretBodyDefault_params.asset";
        public static string skinVultureEggBodyDefaultparams = "RoR2/Base/shipgraveyard/skinVultureEggBodyDefault_params.asset";
        /// <summary>
        /// Large, Medium and Small are three files that differ only in that word. The DLC1
        /// itskymeadow lines later repeat the trio with InfiniteTower in the file name, so those
        /// fields are longer and never clash with these.
        /// </summary>
        public static string skinSMMaulingRockLargeDefaultparams = "RoR2/Base/skymeadow/skinSMMaulingRockLargeDefault_params.asset";
        public static string skinSMMaulingRockMediumDefaultparams = "RoR2/Base/skymeadow/skinSMMaulingRockMediumDefault_params.asset";
        public static string skinSMMaulingRockSmallDefaultparams = "RoR2/Base/skymeadow/skinSMMaulingRockSmallDefault_params.asset";
        /// <summary>
        /// The DLC1 group starts here; the second path segment is now DLC1 instead of Base. The top
        /// folder never feeds the field name, so a DLC1 file that reused a Base file name would
        /// need a different field name chosen by hand.
        /// </summary>
        public static string skinAcidLarvaBodyDefaultparams = "RoR2/DLC1/AcidLarva/skinAcidLarvaBodyDefault_params.asset";
        public static string skinAssassin2BodyDefaultparams = "RoR2/DLC1/Assassin2/skinAssassin2BodyDefault_params.asset";
        public static string skinClayGrenadierBodyDefaultparams = "RoR2/DLC1/ClayGrenadier/skinClayGrenadierBodyDefault_params.asset";
        public static string skinDroneCommanderBodyDefaultparams = "RoR2/DLC1/DroneCommander/skinDroneCommanderBodyDefault_params.asset";
        public static string skinFlyingVerminDefaultparams = "RoR2/DLC1/FlyingVermin/skinFlyingVerminDefault_params.asset";
        public static string skinFlyingVerminSnowyparams = "RoR2/DLC1/FlyingVermin/skinFlyingVerminSnowy_params.asset";
        /// <summary>
        /// Three bodies share the Gup folder: Geep, Gip and Gup. All three strings carry the same
        /// folder even though two of the file names start with another word.
        /// </summary>
        public static string skinGeepBodyDefaultparams = "RoR2/DLC1/Gup/skinGeepBodyDefault_params.asset";
        public static string skinGipBodyDefaultparams = "RoR2/DLC1/Gup/skinGipBodyDefault_params.asset";
        public static string skinGupBodyDefaultparams = "RoR2/DLC1/Gup/skinGupBodyDefault_params.asset";
        public static string skinMajorConstructBodyDefaultparams = "RoR2/DLC1/MajorAndMinorConstruct/skinMajorConstructBodyDefault_params.asset";
        public static string skinMegaConstructBodyDefaultparams = "RoR2/DLC1/MajorAndMinorConstruct/skinMegaConstructBodyDefault_params.asset";
        public static string skinMinorConstructBodyDefaultparams = "RoR2/DLC1/MajorAndMinorConstruct/skinMinorConstructBodyDefault_params.asset";
        public static string skinMinorConstructOnKillBodyDefaultparams = "RoR2/DLC1/MajorAndMinorConstruct/skinMinorConstructOnKillBodyDefault_params.asset";
        /// <summary>
        /// The folder is spelled "Railgunner" and the file "RailGunner". Each is copied exactly as
        /// written, and the field takes the file-name form, skinRailGunnerAltparams.
        /// </summary>
        public static string skinRailGunnerAltparams = "RoR2/DLC1/Railgunner/skinRailGunnerAlt_params.asset";
        public static string skinRailGunnerAltColossusparams = "RoR2/DLC1/Railgunner/skinRailGunnerAltColossus_params.asset";
        public static string skinRailGunnerAltFollowersparams = "RoR2/DLC1/Railgunner/skinRailGunnerAltFollowers_params.asset";
        public static string skinRailGunnerDefaultparams = "RoR2/DLC1/Railgunner/skinRailGunnerDefault_params.asset";
        public static string skinSulfurPodBodyDefaultparams = "RoR2/DLC1/SulfurPod/skinSulfurPodBodyDefault_params.asset";
        public static string skinVerminparams = "RoR2/DLC1/Vermin/skinVermin_params.asset";
        public static string skinVerminSnowyparams = "RoR2/DLC1/Vermin/skinVerminSnowy_params.asset";
        public static string skinVoidBarnacleBodyDefaultparams = "RoR2/DLC1/VoidBarnacle/skinVoidBarnacleBodyDefault_params.asset";
        public static string skinVoidBarnacleNoCastBodyDefaultparams = "RoR2/DLC1/VoidBarnacle/skinVoidBarnacleNoCastBodyDefault_params.asset";
        /// <summary>
        /// Ally and non-Ally bodies are separate files in one folder, and the Ally line comes first
        /// for VoidJailer and VoidMegaCrab. Picking one or the other is a choice of field, not a
        /// flag passed anywhere.
        /// </summary>
        public static string skinVoidJailerAllyBodyDefaultparams = "RoR2/DLC1/VoidJailer/skinVoidJailerAllyBodyDefault_params.asset";
        public static string skinVoidJailerBodyDefaultparams = "RoR2/DLC1/VoidJailer/skinVoidJailerBodyDefault_params.asset";
        public static string skinVoidMegaCrabAllyBodyDefaultparams = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabAllyBodyDefault_params.asset";
        public static string skinVoidMegaCrabBodyDefaultparams = "RoR2/DLC1/VoidMegaCrab/skinVoidMegaCrabBodyDefault_params.asset";
        public static string skinMiniVoidRaidCrabBodyBaseDefaultparams = "RoR2/DLC1/VoidRaidCrab/skinMiniVoidRaidCrabBodyBaseDefault_params.asset";
        public static string skinVoidRaidCrabBodyDefaultparams = "RoR2/DLC1/VoidRaidCrab/skinVoidRaidCrabBodyDefault_params.asset";
        public static string skinVoidRaidCrabJointBodyDefaultparams = "RoR2/DLC1/VoidRaidCrab/skinVoidRaidCrabJointBodyDefault_params.asset";
        public static string skinVoidSurvivorAltparams = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAlt_params.asset";
        public static string skinVoidSurvivorAltColossusparams = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAltColossus_params.asset";
        public static string skinVoidSurvivorAltFungalparams = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorAltFungal_params.asset";
        public static string skinVoidSurvivorDefaultparams = "RoR2/DLC1/VoidSurvivor/skinVoidSurvivorDefault_params.asset";
        public static string skinAffixEarthHealerBodyDefaultparams = "RoR2/DLC1/EliteEarth/skinAffixEarthHealerBodyDefault_params.asset";
        public static string skinVoidInfestorBodyDefaultparams = "RoR2/DLC1/EliteVoid/skinVoidInfestorBodyDefault_params.asset";
        /// <summary>
        /// itskymeadow repeats the Base skymeadow trio with InfiniteTower in the file name.
        /// "skinSMInfiniteTowerMaulingRockLargeDefault_params.asset" yields
        /// skinSMInfiniteTowerMaulingRockLargeDefaultparams, which is distinct from
        /// skinSMMaulingRockLargeDefaultparams at the end of Base.
        /// </summary>
        public static string skinSMInfiniteTowerMaulingRockLargeDefaultparams = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockLargeDefault_params.asset";
        public static string skinSMInfiniteTowerMaulingRockMediumDefaultparams = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockMediumDefault_params.asset";
        public static string skinSMInfiniteTowerMaulingRockSmallDefaultparams = "RoR2/DLC1/itskymeadow/skinSMInfiniteTowerMaulingRockSmallDefault_params.asset";
        /// <summary>
        /// The DLC2 group starts here. Chef and Seeker each have Alt, AltLynx and Default files,
        /// and FalseSon has Alt, AltFungal and Default. FalseSonBoss has its own folder, and its
        /// field names carry "Boss" so they do not clash with the FalseSon ones.
        /// </summary>
        public static string skinChefAltparams = "RoR2/DLC2/Chef/skinChefAlt_params.asset";
        public static string skinChefAltLynxparams = "RoR2/DLC2/Chef/skinChefAltLynx_params.asset";
        public static string skinChefDefaultparams = "RoR2/DLC2/Chef/skinChefDefault_params.asset";
        public static string skinChildBodyDefaultparams = "RoR2/DLC2/Child/skinChildBodyDefault_params.asset";
        public static string skinCorruptionSpikeDefaultparams = "RoR2/DLC2/CorruptionSpike/skinCorruptionSpikeDefault_params.asset";
        public static string skinFalseSonAltparams = "RoR2/DLC2/FalseSon/skinFalseSonAlt_params.asset";
        public static string skinFalseSonAltFungalparams = "RoR2/DLC2/FalseSon/skinFalseSonAltFungal_params.asset";
        public static string skinFalseSonDefaultparams = "RoR2/DLC2/FalseSon/skinFalseSonDefault_params.asset";
        public static string skinFalseSonBossBodyLunarShardDefaultparams = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyLunarShardDefault_params.asset";
        public static string skinFalseSonBossBodyBrokenLunarShardDefaultparams = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyBrokenLunarShardDefault_params.asset";
        /// <summary>
        /// "skinLunarRain_DistanceTestDefault_params.asset" has an underscore after LunarRain.
        /// Dropping it gives skinLunarRainDistanceTestDefaultparams. The next two lines,
        /// skinLunarRainDefaultparams and skinLunarRainModelDefaultparams, are different files in
        /// the same folder, so pick by the exact field name.
        /// </summary>
        public static string skinLunarRainDistanceTestDefaultparams = "RoR2/DLC2/FalseSonBoss/skinLunarRain_DistanceTestDefault_params.asset";
        public static string skinLunarRainDefaultparams = "RoR2/DLC2/FalseSonBoss/skinLunarRainDefault_params.asset";
        public static string skinLunarRainModelDefaultparams = "RoR2/DLC2/FalseSonBoss/skinLunarRainModelDefault_params.asset";
        public static string skinFalseSonBossBodyDefaultparams = "RoR2/DLC2/FalseSonBoss/skinFalseSonBossBodyDefault_params.asset";
        public static string skinHalcyoniteBodyDefaultparams = "RoR2/DLC2/Halcyonite/skinHalcyoniteBodyDefault_params.asset";
        public static string skinScorchlingBodyDefaultparams = "RoR2/DLC2/Scorchling/skinScorchlingBodyDefault_params.asset";
        public static string skinSeekerAltparams = "RoR2/DLC2/Seeker/skinSeekerAlt_params.asset";
        public static string skinSeekerAltLynxparams = "RoR2/DLC2/Seeker/skinSeekerAltLynx_params.asset";
        public static string skinSeekerDefaultparams = "RoR2/DLC2/Seeker/skinSeekerDefault_params.asset";
        /// <summary>
        /// The habitat and habitatfall folders add an extra Assets level between the folder and the
        /// file, and both folder names are lower-case. All of this is kept in the string exactly as
        /// it stands.
        /// </summary>
        public static string skinBHFruitBigDefaultparams = "RoR2/DLC2/habitat/Assets/skinBHFruitBigDefault_params.asset";
        public static string skinBHFruitSmallDefaultparams = "RoR2/DLC2/habitat/Assets/skinBHFruitSmallDefault_params.asset";
        public static string skinBHFallMushroomDripsDefaultparams = "RoR2/DLC2/habitatfall/Assets/skinBHFallMushroomDripsDefault_params.asset";
        /// <summary>
        /// The DLC3 group starts here. It is the largest block after Base and mixes three layouts:
        /// files in a named folder, files in a shared Drones folder, and files directly under
        /// RoR2/DLC3 with no subfolder.
        /// </summary>
        public static string skinDefectiveUnitBodyDefaultparams = "RoR2/DLC3/DefectiveUnit/skinDefectiveUnitBodyDefault_params.asset";
        public static string skinDestructibleSpawnerObjectBodyDefaultparams = "RoR2/DLC3/DestructibleSpawner/skinDestructibleSpawnerObjectBodyDefault_params.asset";
        /// <summary>
        /// Drifter files use dots and no "skin" prefix. "Drifter.Skin.Alt1_params.asset" drops
        /// ".asset", the remaining dots and the underscore, giving DrifterSkinAlt1params. Apart
        /// from the WallShrum lines in DLC4 and Junk_DLC4, these two are the only fields whose
        /// names do not start with "skin".
        /// </summary>
        public static string DrifterSkinAlt1params = "RoR2/DLC3/Drifter/Drifter.Skin.Alt1_params.asset";
        public static string DrifterSkinDefaultparams = "RoR2/DLC3/Drifter/Drifter.Skin.Default_params.asset";
        public static string skinJunkCubePrefabDefaultparams = "RoR2/DLC3/Drifter/skinJunkCubePrefabDefault_params.asset";
        /// <summary>
        /// The folder "Drone Tech" contains a space, which must stay in the string. The field name
        /// has no space because only the file name feeds it: "skinDroneTechDef_params.asset"
        /// becomes skinDroneTechDefparams.
        /// </summary>
        public static string skinDroneTechDefparams = "RoR2/DLC3/Drone Tech/skinDroneTechDef_params.asset";
        public static string skinDroneTechDefAltparams = "RoR2/DLC3/Drone Tech/skinDroneTechDefAlt_params.asset";
        /// <summary>
        /// This Drones folder is RoR2/DLC3/Drones, a separate tree from RoR2/Base/Drones; only the
        /// second segment differs. Here too most Body files have a Broken partner.
        /// skinBombardmentDroneProjectilePrefabRemoteOpDefault and skinDroneBomberBodyDefault are
        /// extra entries without one.
        /// </summary>
        public static string skinBombardmentDroneProjectilePrefabRemoteOpDefaultparams = "RoR2/DLC3/Drones/skinBombardmentDroneProjectilePrefabRemoteOpDefault_params.asset";
        public static string skinBombardmentDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinBombardmentDroneBodyDefault_params.asset";
        public static string skinBombardmentDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinBombardmentDroneBrokenDefault_params.asset";
        public static string skinCleanupDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinCleanupDroneBodyDefault_params.asset";
        public static string skinCleanupDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinCleanupDroneBrokenDefault_params.asset";
        public static string skinCopycatDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinCopycatDroneBodyDefault_params.asset";
        public static string skinCopycatDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinCopycatDroneBrokenDefault_params.asset";
        public static string skinDroneBomberBodyDefaultparams = "RoR2/DLC3/Drones/skinDroneBomberBodyDefault_params.asset";
        public static string skinDTGunnerAltparams = "RoR2/DLC3/Drones/skinDTGunnerAlt_params.asset";
        public static string skinDTGunnerDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinDTGunnerDroneBrokenDefault_params.asset";
        /// <summary>
        /// The file name has "Gunnerl" with an extra l, and the field keeps it as
        /// skinDTGunnerlDefaultparams. Renaming the field only affects callers, while editing the
        /// string changes which file is named.
        /// </summary>
        public static string skinDTGunnerlDefaultparams = "RoR2/DLC3/Drones/skinDTGunnerlDefault_params.asset";
        public static string skinDTHaulerDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinDTHaulerDroneBodyDefault_params.asset";
        /// <summary>
        /// DTHeal has Alt and Default files, and its Broken partner is named DTHealingDroneBroken,
        /// a different stem. Code that builds a Broken name by swapping words in a Body name would
        /// not reach this one; use the field directly.
        /// </summary>
        public static string skinDTHealAltparams = "RoR2/DLC3/Drones/skinDTHealAlt_params.asset";
        public static string skinDTHealDefaultparams = "RoR2/DLC3/Drones/skinDTHealDefault_params.asset";
        public static string skinDTHealingDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinDTHealingDroneBrokenDefault_params.asset";
        public static string skinHaulerDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinHaulerDroneBodyDefault_params.asset";
        public static string skinHaulerDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinHaulerDroneBrokenDefault_params.asset";
        public static string skinJailerDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinJailerDroneBodyDefault_params.asset";
        public static string skinJailerDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinJailerDroneBrokenDefault_params.asset";
        public static string skinJunkDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinJunkDroneBodyDefault_params.asset";
        public static string skinJunkDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinJunkDroneBrokenDefault_params.asset";
        public static string skinRechargeDroneBodyDefaultparams = "RoR2/DLC3/Drones/skinRechargeDroneBodyDefault_params.asset";
        public static string skinRechargeDroneBrokenDefaultparams = "RoR2/DLC3/Drones/skinRechargeDroneBrokenDefault_params.asset";
        public static string skinExplosiveJunkBombDestructibleBodyDefaultparams = "RoR2/DLC3/ExplosiveJunkBombDestructible/skinExplosiveJunkBombDestructibleBodyDefault_params.asset";
        public static string skinExtractorUnitBodyDefaultparams = "RoR2/DLC3/ExtractorUnit/skinExtractorUnitBodyDefault_params.asset";
        public static string skinFriendUnitBodyDefaultparams = "RoR2/DLC3/FriendUnit/skinFriendUnitBodyDefault_params.asset";
        public static string skinIronHaulerBodyDefaultparams = "RoR2/DLC3/IronHauler/skinIronHaulerBodyDefault_params.asset";
        public static string skinMinePodBodyDefaultparams = "RoR2/DLC3/MinePod/skinMinePodBodyDefault_params.asset";
        public static string skinSolusAmalgamatorFlamethrowerCannonBodyDefaultparams = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorFlamethrowerCannonBodyDefault_params.asset";
        public static string skinSolusAmalgamatorMissilePodBodyDefaultparams = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorMissilePodBodyDefault_params.asset";
        public static string skinSolusAmalgamatorBodyDefaultparams = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorBodyDefault_params.asset";
        public static string skinSolusAmalgamatorThrusterBodyDefaultparams = "RoR2/DLC3/SolusAmalgamator/skinSolusAmalgamatorThrusterBodyDefault_params.asset";
        public static string skinSolusMineBodyDefaultparams = "RoR2/DLC3/SolusMine/skinSolusMineBodyDefault_params.asset";
        /// <summary>
        /// Logbook and plain bodies are separate files in one folder. SolusWing and, further down,
        /// Tanker each have one of each, so choose the field that matches the use rather than
        /// assuming one file serves both.
        /// </summary>
        public static string skinSolusWingLogbookBodyDefaultparams = "RoR2/DLC3/SolusWing/skinSolusWingLogbookBodyDefault_params.asset";
        public static string skinSolusWingBodyDefaultparams = "RoR2/DLC3/SolusWing/skinSolusWingBodyDefault_params.asset";
        /// <summary>
        /// The folder is SolusWing although the file name starts with ExhaustPort, and the next
        /// lines use a different folder again, SolusWingForm1. Read the folder from each string,
        /// since neighbouring lines do not share it.
        /// </summary>
        public static string skinExhaustPortWeakpointBodyDefaultparams = "RoR2/DLC3/SolusWing/skinExhaustPortWeakpointBodyDefault_params.asset";
        public static string skinFireExtinguisherPodBodyDefaultparams = "RoR2/DLC3/SolusWingForm1/skinFireExtinguisherPodBodyDefault_params.asset";
        public static string skinHeaterPodBodyDefaultparams = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyDefault_params.asset";
        /// <summary>
        /// "skinHeaterPodBodyNoRespawn_LargeDefault_params.asset" drops its inner underscore as
        /// well, giving skinHeaterPodBodyNoRespawnLargeDefaultparams. The line after it, without
        /// Large, names a different file.
        /// </summary>
        public static string skinHeaterPodBodyNoRespawnLargeDefaultparams = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyNoRespawn_LargeDefault_params.asset";
        public static string skinHeaterPodBodyNoRespawnDefaultparams = "RoR2/DLC3/SolusWingForm1/skinHeaterPodBodyNoRespawnDefault_params.asset";
        public static string skinBasePodBodyDefaultparams = "RoR2/DLC3/SolusWingForm1/skinBasePodBodyDefault_params.asset";
        public static string skinTankerIgniteDoTProjectileGhostDefaultparams = "RoR2/DLC3/Tanker/skinTankerIgniteDoTProjectileGhostDefault_params.asset";
        public static string skinTankerLogbookBodyDefaultparams = "RoR2/DLC3/Tanker/skinTankerLogbookBodyDefault_params.asset";
        public static string skinTankerBodyDefaultparams = "RoR2/DLC3/Tanker/skinTankerBodyDefault_params.asset";
        /// <summary>
        /// This path has no subfolder: the file sits directly under RoR2/DLC3, so the string has
        /// three segments instead of four. Inserting a subfolder here would name a different
        /// location.
        /// </summary>
        public static string skinSolusVendorBodyDefaultparams = "RoR2/DLC3/skinSolusVendorBodyDefault_params.asset";
        public static string skinVultureHunterBodyDefaultparams = "RoR2/DLC3/VultureHunter/skinVultureHunterBodyDefault_params.asset";
        public static string skinWorkerUnitBodyDefaultparams = "RoR2/DLC3/WorkerUnit/skinWorkerUnitBodyDefault_params.asset";
        /// <summary>
        /// The HoloDrone files also sit directly under RoR2/DLC3 and follow the shape
        /// skinHoloDrone&lt;Name&gt;Default_params.asset. Many names echo drone bodies in the
        /// Drones folders, but they are separate files with separate fields.
        /// </summary>
        public static string skinHoloDrone1Defaultparams = "RoR2/DLC3/skinHoloDrone1Default_params.asset";
        public static string skinHoloDrone2Defaultparams = "RoR2/DLC3/skinHoloDrone2Default_params.asset";
        public static string skinHoloDroneBackupDefaultparams = "RoR2/DLC3/skinHoloDroneBackupDefault_params.asset";
        public static string skinHoloDroneBombardmentDefaultparams = "RoR2/DLC3/skinHoloDroneBombardmentDefault_params.asset";
        public static string skinHoloDroneCleanupDefaultparams = "RoR2/DLC3/skinHoloDroneCleanupDefault_params.asset";
        public static string skinHoloDroneCopycatDefaultparams = "RoR2/DLC3/skinHoloDroneCopycatDefault_params.asset";
        public static string skinHoloDroneEmergencyDefaultparams = "RoR2/DLC3/skinHoloDroneEmergencyDefault_params.asset";
        public static string skinHoloDroneEquipmentDefaultparams = "RoR2/DLC3/skinHoloDroneEquipmentDefault_params.asset";
        public static string skinHoloDroneFlameDefaultparams = "RoR2/DLC3/skinHoloDroneFlameDefault_params.asset";
        public static string skinHoloDroneHaulerDefaultparams = "RoR2/DLC3/skinHoloDroneHaulerDefault_params.asset";
        public static string skinHoloDroneJailerDefaultparams = "RoR2/DLC3/skinHoloDroneJailerDefault_params.asset";
        public static string skinHoloDroneJunkDefaultparams = "RoR2/DLC3/skinHoloDroneJunkDefault_params.asset";
        public static string skinHoloDroneMegaDefaultparams = "RoR2/DLC3/skinHoloDroneMegaDefault_params.asset";
        public static string skinHoloDroneMissileDefaultparams = "RoR2/DLC3/skinHoloDroneMissileDefault_params.asset";
        public static string skinHoloDroneRechargeDefaultparams = "RoR2/DLC3/skinHoloDroneRechargeDefault_params.asset";
        public static string skinPowerOrbShieldTankDefaultparams = "RoR2/DLC3/PowerOrbShieldTank/skinPowerOrbShieldTankDefault_params.asset";
        /// <summary>
        /// The path goes two levels below DLC3, through Items and then DestructibleSpawnerItem. It
        /// sits apart from skinDestructibleSpawnerObjectBodyDefaultparams near the top of DLC3,
        /// which is in its own DestructibleSpawner folder.
        /// </summary>
        public static string skinPickupDestructibleSpawnerDefaultparams = "RoR2/DLC3/Items/DestructibleSpawnerItem/skinPickupDestructibleSpawnerDefault_params.asset";
        public static string skinDrifterShieldTankDefaultparams = "RoR2/DLC3/computationalexchange/skinDrifterShieldTankDefault_params.asset";
        /// <summary>
        /// The DLC4 group starts here. The Acolyte folder has a plain set and a Union set, each
        /// with AltSkin, AltSkinFollowers and Default files. skinAISoulBodyDefault shares the
        /// folder without belonging to either set.
        /// </summary>
        public static string skinAISoulBodyDefaultparams = "RoR2/DLC4/Acolyte/skinAISoulBodyDefault_params.asset";
        public static string skinAcolyteAltSkinparams = "RoR2/DLC4/Acolyte/skinAcolyteAltSkin_params.asset";
        public static string skinAcolyteUnionAltSkinparams = "RoR2/DLC4/Acolyte/skinAcolyteUnionAltSkin_params.asset";
        public static string skinAcolyteAltSkinFollowersparams = "RoR2/DLC4/Acolyte/skinAcolyteAltSkinFollowers_params.asset";
        public static string skinAcolyteUnionAltSkinFollowersparams = "RoR2/DLC4/Acolyte/skinAcolyteUnionAltSkinFollowers_params.asset";
        public static string skinAcolyteDefaultparams = "RoR2/DLC4/Acolyte/skinAcolyteDefault_params.asset";
        public static string skinAcolyteUnionDefaultparams = "RoR2/DLC4/Acolyte/skinAcolyteUnionDefault_params.asset";
        public static string skinBigMushDefaultparams = "RoR2/DLC4/BigMush/skinBigMushDefault_params.asset";
        /// <summary>
        /// The WallShrum files end in "SkinDef_params.asset" and have no "skin" prefix, so their
        /// names end in SkinDefparams. The digit in each name is copied from the file name as it
        /// stands.
        /// </summary>
        public static string WallShrum1SkinDefparams = "RoR2/DLC4/BigMush/WallShrum1SkinDef_params.asset";
        public static string WallShrum2SkinDefparams = "RoR2/DLC4/BigMush/WallShrum2SkinDef_params.asset";
        public static string WallShrum3SkinDefparams = "RoR2/DLC4/BigMush/WallShrum3SkinDef_params.asset";
        public static string WallShrum4SkinDefparams = "RoR2/DLC4/BigMush/WallShrum4SkinDef_params.asset";
        public static string WallShrum5SkinDefparams = "RoR2/DLC4/BigMush/WallShrum5SkinDef_params.asset";
        public static string WallShrum6SkinDefparams = "RoR2/DLC4/BigMush/WallShrum6SkinDef_params.asset";
        public static string skinCommandoUmbraparams = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbra_params.asset";
        public static string skinCommandoUmbraHornetparams = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraHornet_params.asset";
        public static string skinCommandoUmbraLesserparams = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraLesser_params.asset";
        /// <summary>
        /// This file name has a space and a 1 before ".asset": "skinCommandoUmbraMonarch_params
        /// 1.asset". The space is dropped from the field name and the digit kept, so the field ends
        /// in params1, unlike its neighbours. The string must keep the space; the next line follows
        /// the same rule.
        /// </summary>
        public static string skinCommandoUmbraMonarchparams1 = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraMonarch_params 1.asset";
        public static string skinCommandoUmbraSillyparams1 = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraSilly_params 1.asset";
        public static string skinCommandoUmbraSummonerparams = "RoR2/DLC4/CommandoUmbras/skinCommandoUmbraSummoner_params.asset";
        public static string skinEnforcerAltparams = "RoR2/DLC4/Enforcer/skinEnforcerAlt_params.asset";
        /// <summary>
        /// Enforcer has an _opt twin only for the Alt file. AltFollowers and Default have none, so
        /// a lookup of an _opt twin has to allow it to be absent.
        /// </summary>
        public static string skinEnforcerAltparamsopt = "RoR2/DLC4/Enforcer/skinEnforcerAlt_params_opt.asset";
        public static string skinEnforcerAltFollowersparams = "RoR2/DLC4/Enforcer/skinEnforcerAltFollowers_params.asset";
        public static string skinEnforcerDefaultparams = "RoR2/DLC4/Enforcer/skinEnforcerDefault_params.asset";
        public static string skinHollowmanBodyDefaultparams = "RoR2/DLC4/Hollowman/skinHollowmanBodyDefault_params.asset";
        /// <summary>
        /// The folder Lynx2 holds a LynxBrute file, while the next two Lynx bodies each have a
        /// folder named after them. Folder and file name are copied independently for each line.
        /// </summary>
        public static string skinLynxBruteDefaultparams = "RoR2/DLC4/Lynx2/skinLynxBruteDefault_params.asset";
        public static string skinLynxAmbusherDefaultparams = "RoR2/DLC4/LynxAmbusher/skinLynxAmbusherDefault_params.asset";
        public static string skinLynxArcherDefaultparams = "RoR2/DLC4/LynxArcher/skinLynxArcherDefault_params.asset";
        public static string skinMimicDefaultparams = "RoR2/DLC4/Mimic/skinMimicDefault_params.asset";
        /// <summary>
        /// These files sit directly under RoR2/DLC4 with no subfolder, like the HoloDrone files
        /// under DLC3. skinPlantMushBodyDefault comes with an _opt twin right after it.
        /// </summary>
        public static string skinPlantMushBodyDefaultparams = "RoR2/DLC4/skinPlantMushBodyDefault_params.asset";
        public static string skinPlantMushBodyDefaultparamsopt = "RoR2/DLC4/skinPlantMushBodyDefault_params_opt.asset";
        /// <summary>
        /// The file uses "_Params" with a capital P, so this field and the next end in Params. C#
        /// names are case-sensitive, so a name ending in a small-p "params" does not exist for
        /// these two files.
        /// </summary>
        public static string skinGildedWurmLaserBodyDefaultParams = "RoR2/DLC4/skinGildedWurmLaserBodyDefault_Params.asset";
        public static string skinGildedWurmOrbBodyDefaultParams = "RoR2/DLC4/skinGildedWurmOrbBodyDefault_Params.asset";
        public static string skinProvidenceDefaultparams = "RoR2/DLC4/skinProvidenceDefault_params.asset";
        public static string skinProvidenceShadowCloneparams = "RoR2/DLC4/skinProvidenceShadowClone_params.asset";
        public static string skinReaperBossDefaultparams = "RoR2/DLC4/ReaperBoss/skinReaperBossDefault_params.asset";
        /// <summary>
        /// The Totem folder has four pillar files (Alt1, Alt2, Alt3, Default) and one
        /// skinTotemDefault file. skinTotemPillarDefaultparams and skinTotemDefaultparams differ
        /// only by the word Pillar and name different files.
        /// </summary>
        public static string skinTotemPillarAlt1params = "RoR2/DLC4/Totem/skinTotemPillarAlt1_params.asset";
        public static string skinTotemPillarAlt2params = "RoR2/DLC4/Totem/skinTotemPillarAlt2_params.asset";
        public static string skinTotemPillarAlt3params = "RoR2/DLC4/Totem/skinTotemPillarAlt3_params.asset";
        public static string skinTotemPillarDefaultparams = "RoR2/DLC4/Totem/skinTotemPillarDefault_params.asset";
        public static string skinTotemDefaultparams = "RoR2/DLC4/Totem/skinTotemDefault_params.asset";
        /// <summary>
        /// This Lemurian file lives in the ShrineCompulsion folder under DLC4 and is separate from
        /// skinLemurianBodyDefaultparams in Base. The Polymorph suffix is what keeps the two field
        /// names apart.
        /// </summary>
        public static string skinLemurianBodyPolymorphparams = "RoR2/DLC4/ShrineCompulsion/skinLemurianBodyPolymorph_params.asset";
        public static string skinVengefulSpiritFollowerparams = "RoR2/DLC4/VengefulSpirit/skinVengefulSpiritFollower_params.asset";
        public static string skinPoltergeistBodyDefaultparams = "RoR2/DLC4/HexHaunting/skinPoltergeistBodyDefault_params.asset";
        /// <summary>
        /// The Junk group starts here, a tree separate from Base. For example,
        /// skinEnforcerBodyDefaultparams here and skinEnforcerDefaultparams in DLC4 are different
        /// files whose names differ only by Body, so a near-miss name still compiles and names the
        /// other file.
        /// </summary>
        public static string skinAncientWispBodyDefaultparams = "RoR2/Junk/AncientWisp/skinAncientWispBodyDefault_params.asset";
        public static string skinArchWispBodyDefaultparams = "RoR2/Junk/ArchWisp/skinArchWispBodyDefault_params.asset";
        public static string skinAssassinBodyDefaultparams = "RoR2/Junk/Assassin/skinAssassinBodyDefault_params.asset";
        public static string skinBackupDroneOldBodyDefaultparams = "RoR2/Junk/BackupDroneOld/skinBackupDroneOldBodyDefault_params.asset";
        public static string skinBanditBodyDefaultparams = "RoR2/Junk/Bandit/skinBanditBodyDefault_params.asset";
        public static string skinBomberBodyDefaultparams = "RoR2/Junk/Bomber/skinBomberBodyDefault_params.asset";
        /// <summary>
        /// The ClayMan folder holds a file named skinClayBody. The field takes the file name, and
        /// the folder survives only in the string.
        /// </summary>
        public static string skinClayBodyDefaultparams = "RoR2/Junk/ClayMan/skinClayBodyDefault_params.asset";
        public static string skinEnforcerBodyDefaultparams = "RoR2/Junk/Enforcer/skinEnforcerBodyDefault_params.asset";
        public static string skinEngiBeamTurretBodyDefaultparams = "RoR2/Junk/Engi/skinEngiBeamTurretBodyDefault_params.asset";
        public static string skinHANDBodyDefaultparams = "RoR2/Junk/HAND/skinHANDBodyDefault_params.asset";
        public static string skinPaladinBodyDefaultparams = "RoR2/Junk/Paladin/skinPaladinBodyDefault_params.asset";
        public static string skinPotMobileBodyDefaultparams = "RoR2/Junk/PotMobile/skinPotMobileBodyDefault_params.asset";
        public static string skinPotMobile2BodyDefaultparams = "RoR2/Junk/PotMobile2/skinPotMobile2BodyDefault_params.asset";
        public static string skinSniperBodyDefaultparams = "RoR2/Junk/Sniper/skinSniperBodyDefault_params.asset";
        /// <summary>
        /// This ParentPod file sits in the Incubator folder and is separate from
        /// skinParentBodyDefaultparams in Base. The Pod in the name is what tells the two apart.
        /// </summary>
        public static string skinParentPodBodyDefaultparams = "RoR2/Junk/Incubator/skinParentPodBodyDefault_params.asset";
        /// <summary>
        /// The top folder Junk_DLC4 keeps its underscore because folder text is never altered; only
        /// file names feed field names. These six WallShrumSection files are separate from the
        /// WallShrum1 to WallShrum6 files in DLC4/BigMush, and the extra word Section keeps their
        /// names from clashing.
        /// </summary>
        public static string WallShrumSection1SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection1SkinDef_params.asset";
        public static string WallShrumSection2SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection2SkinDef_params.asset";
        public static string WallShrumSection3SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection3SkinDef_params.asset";
        public static string WallShrumSection4SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection4SkinDef_params.asset";
        public static string WallShrumSection5SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection5SkinDef_params.asset";
        /// <summary>
        /// This is the last entry. A new line can go anywhere inside the class braces, since
        /// position only affects reading order; its field name must not repeat an existing one, or
        /// the class will not compile.
        /// </summary>
        public static string WallShrumSection6SkinDefparams = "RoR2/Junk_DLC4/WallShrumSection6SkinDef_params.asset";
    }
}
