/*
 * Holds a fixed catalogue of string paths to skill family assets, one public static field per
 * path, so other code can name an asset through a field instead of retyping its path. Nothing here
 * loads, checks or caches anything; each field is a string literal assigned before any field of
 * the class is first read. Every path starts with the RoR2 root and a section folder (Base, DLC1
 * to DLC4, Junk or Junk_DLC4), and most then name a character folder and a file ending in .asset.
 * Callers depend on each string matching its asset key character for character, including case,
 * spaces, underscores and dots.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Declared static, so it cannot be instantiated or inherited, and it has no methods, only
    /// fields. The fields are static but neither const nor readonly, so any code can assign a new
    /// string to one at run time and every later reader sees that string. Because they are not
    /// constants they cannot be used as switch case labels or attribute arguments. Callers in other
    /// assemblies read the value at run time instead of having it copied in when they compile.
    /// </summary>
    public static class SkillFamily
    {

	/// <summary>
	/// Sets the layout most Base entries follow: root, section, character folder, then a file stem
	/// equal to the field name plus .asset. Here the stem ArtifactShellPrimarySkillFamily matches
	/// the field exactly, so searching for either the field or the file name finds the same pair.
	/// Entries whose folder or stem departs from this layout are noted where they occur.
	/// </summary>
	public static System.String ArtifactShellPrimarySkillFamily = "RoR2/Base/ArtifactShell/ArtifactShellPrimarySkillFamily.asset";
	/// <summary>
	/// The digit 2 is part of both the folder and the stem. The Bandit entries further down point
	/// into Junk/Bandit, a different section and folder, so the two sets are separate strings with
	/// separate field names.
	/// </summary>
	public static System.String Bandit2BodyPrimaryFamily = "RoR2/Base/Bandit2/Bandit2BodyPrimaryFamily.asset";
	public static System.String Bandit2BodySecondaryFamily = "RoR2/Base/Bandit2/Bandit2BodySecondaryFamily.asset";
	public static System.String Bandit2BodySpecialFamily = "RoR2/Base/Bandit2/Bandit2BodySpecialFamily.asset";
	public static System.String Bandit2BodyUtilityFamily = "RoR2/Base/Bandit2/Bandit2BodyUtilityFamily.asset";
	/// <summary>
	/// Beetle has only Primary and Secondary entries. A lookup that builds a field name from a body
	/// and a slot, such as BeetleBodyUtilityFamily, has no matching field here.
	/// </summary>
	public static System.String BeetleBodyPrimaryFamily = "RoR2/Base/Beetle/BeetleBodyPrimaryFamily.asset";
	public static System.String BeetleBodySecondaryFamily = "RoR2/Base/Beetle/BeetleBodySecondaryFamily.asset";
	/// <summary>
	/// BeetleGuard keeps its own folder rather than sharing the Beetle folder above. It has
	/// Primary, Secondary and Utility but no Special, so the slot set varies from body to body.
	/// </summary>
	public static System.String BeetleGuardBodyPrimaryFamily = "RoR2/Base/BeetleGuard/BeetleGuardBodyPrimaryFamily.asset";
	public static System.String BeetleGuardBodySecondaryFamily = "RoR2/Base/BeetleGuard/BeetleGuardBodySecondaryFamily.asset";
	public static System.String BeetleGuardBodyUtilityFamily = "RoR2/Base/BeetleGuard/BeetleGuardBodyUtilityFamily.asset";
	/// <summary>
	/// The stem carries a 2 but the folder is BeetleQueen without one. The folder segment therefore
	/// cannot be derived by cutting the slot suffix off the field name; for example,
	/// BeetleQueen2BodyPrimaryFamily minus BodyPrimaryFamily gives BeetleQueen2, not BeetleQueen.
	/// </summary>
	public static System.String BeetleQueen2BodyPrimaryFamily = "RoR2/Base/BeetleQueen/BeetleQueen2BodyPrimaryFamily.asset";
	public static System.String BeetleQueen2BodySecondaryFamily = "RoR2/Base/BeetleQueen/BeetleQueen2BodySecondaryFamily.asset";
	public static System.String BeetleQueen2BodySpecialFamily = "RoR2/Base/BeetleQueen/BeetleQueen2BodySpecialFamily.asset";
	/// <summary>
	/// Bell and Bison each have their own folder with few slots: one entry for Bell, and Primary
	/// plus Utility for Bison.
	/// </summary>
	public static System.String BellBodyPrimaryFamily = "RoR2/Base/Bell/BellBodyPrimaryFamily.asset";
	public static System.String BisonBodyPrimaryFamily = "RoR2/Base/Bison/BisonBodyPrimaryFamily.asset";
	public static System.String BisonBodyUtilityFamily = "RoR2/Base/Bison/BisonBodyUtilityFamily.asset";
	/// <summary>
	/// The Brother folder holds three parallel sets, Brother, BrotherHurt and BrotherThrone, each
	/// with Primary, Secondary, Special and Utility. All twelve paths share the folder and differ
	/// only in the stem. None of the twelve uses the Body infix that most neighbouring entries use.
	/// </summary>
	public static System.String BrotherPrimaryFamily = "RoR2/Base/Brother/BrotherPrimaryFamily.asset";
	public static System.String BrotherSecondaryFamily = "RoR2/Base/Brother/BrotherSecondaryFamily.asset";
	public static System.String BrotherSpecialFamily = "RoR2/Base/Brother/BrotherSpecialFamily.asset";
	public static System.String BrotherUtilityFamily = "RoR2/Base/Brother/BrotherUtilityFamily.asset";
	public static System.String BrotherHurtPrimaryFamily = "RoR2/Base/Brother/BrotherHurtPrimaryFamily.asset";
	public static System.String BrotherHurtSecondaryFamily = "RoR2/Base/Brother/BrotherHurtSecondaryFamily.asset";
	public static System.String BrotherHurtSpecialFamily = "RoR2/Base/Brother/BrotherHurtSpecialFamily.asset";
	public static System.String BrotherHurtUtilityFamily = "RoR2/Base/Brother/BrotherHurtUtilityFamily.asset";
	public static System.String BrotherThronePrimaryFamily = "RoR2/Base/Brother/BrotherThronePrimaryFamily.asset";
	public static System.String BrotherThroneSecondaryFamily = "RoR2/Base/Brother/BrotherThroneSecondaryFamily.asset";
	public static System.String BrotherThroneSpecialFamily = "RoR2/Base/Brother/BrotherThroneSpecialFamily.asset";
	public static System.String BrotherThroneUtilityFamily = "RoR2/Base/Brother/BrotherThroneUtilityFamily.asset";
	/// <summary>
	/// This path goes one folder deeper than its neighbours, Brother/Karma. Code that rebuilds
	/// paths as root, section, folder and file would not reproduce it, so it has to be used as
	/// written.
	/// </summary>
	public static System.String KarmaSpirePrimaryFamily = "RoR2/Base/Brother/Karma/KarmaSpirePrimaryFamily.asset";
	/// <summary>
	/// Uses its own BrotherHaunt folder rather than the Brother folder and ends in SkillFamily.
	/// Suffixes differ between entries (Family, SkillFamily, Skill or none), so matching fields by
	/// suffix would miss some of them.
	/// </summary>
	public static System.String BrotherHauntBodyPrimarySkillFamily = "RoR2/Base/BrotherHaunt/BrotherHauntBodyPrimarySkillFamily.asset";
	/// <summary>
	/// The six Captain entries drop the Body infix and end in SkillFamily. Besides the four usual
	/// slots they include two supply drop families numbered 1 and 2, each a separate asset in the
	/// same folder.
	/// </summary>
	public static System.String CaptainPrimarySkillFamily = "RoR2/Base/Captain/CaptainPrimarySkillFamily.asset";
	public static System.String CaptainSecondarySkillFamily = "RoR2/Base/Captain/CaptainSecondarySkillFamily.asset";
	public static System.String CaptainSpecialSkillFamily = "RoR2/Base/Captain/CaptainSpecialSkillFamily.asset";
	public static System.String CaptainSupplyDrop1SkillFamily = "RoR2/Base/Captain/CaptainSupplyDrop1SkillFamily.asset";
	public static System.String CaptainSupplyDrop2SkillFamily = "RoR2/Base/Captain/CaptainSupplyDrop2SkillFamily.asset";
	public static System.String CaptainUtilitySkillFamily = "RoR2/Base/Captain/CaptainUtilitySkillFamily.asset";
	/// <summary>
	/// ClayBoss lists Primary, Secondary and Special with no Utility entry. ClayBruiser below has
	/// Primary and Secondary in its own folder.
	/// </summary>
	public static System.String ClayBossBodyPrimaryFamily = "RoR2/Base/ClayBoss/ClayBossBodyPrimaryFamily.asset";
	public static System.String ClayBossBodySecondaryFamily = "RoR2/Base/ClayBoss/ClayBossBodySecondaryFamily.asset";
	public static System.String ClayBossBodySpecialFamily = "RoR2/Base/ClayBoss/ClayBossBodySpecialFamily.asset";
	public static System.String ClayBruiserBodyPrimaryFamily = "RoR2/Base/ClayBruiser/ClayBruiserBodyPrimaryFamily.asset";
	public static System.String ClayBruiserBodySecondaryFamily = "RoR2/Base/ClayBruiser/ClayBruiserBodySecondaryFamily.asset";
	/// <summary>
	/// Sits in the ClayBruiser folder although its stem does not begin with ClayBruiser. Grouping
	/// these fields by name prefix would therefore put it apart from the folder it actually lives
	/// in.
	/// </summary>
	public static System.String MinigunCopycatSkillFamily = "RoR2/Base/ClayBruiser/MinigunCopycatSkillFamily.asset";
	/// <summary>
	/// Commando has the four usual slots. CommandoPerformanceTest in the Junk section has the same
	/// four slots under a different folder and section, so the two sets never share a path.
	/// </summary>
	public static System.String CommandoBodyPrimaryFamily = "RoR2/Base/Commando/CommandoBodyPrimaryFamily.asset";
	public static System.String CommandoBodySecondaryFamily = "RoR2/Base/Commando/CommandoBodySecondaryFamily.asset";
	public static System.String CommandoBodySpecialFamily = "RoR2/Base/Commando/CommandoBodySpecialFamily.asset";
	public static System.String CommandoBodyUtilityFamily = "RoR2/Base/Commando/CommandoBodyUtilityFamily.asset";
	/// <summary>
	/// Croco has five entries, adding a Passive family to the four usual slots. Within this folder
	/// the lines run alphabetically, which puts Passive first; nothing depends on that order.
	/// </summary>
	public static System.String CrocoBodyPassiveFamily = "RoR2/Base/Croco/CrocoBodyPassiveFamily.asset";
	public static System.String CrocoBodyPrimaryFamily = "RoR2/Base/Croco/CrocoBodyPrimaryFamily.asset";
	public static System.String CrocoBodySecondaryFamily = "RoR2/Base/Croco/CrocoBodySecondaryFamily.asset";
	public static System.String CrocoBodySpecialFamily = "RoR2/Base/Croco/CrocoBodySpecialFamily.asset";
	public static System.String CrocoBodyUtilityFamily = "RoR2/Base/Croco/CrocoBodyUtilityFamily.asset";
	/// <summary>
	/// Nine drone and turret families share Base/Drones, including Turret1, whose name does not
	/// contain Drone. Only the stem tells them apart. BackupDroneOld in Junk is a separate folder
	/// and path.
	/// </summary>
	public static System.String BackupDroneBodyPrimaryFamily = "RoR2/Base/Drones/BackupDroneBodyPrimaryFamily.asset";
	public static System.String Drone1BodyPrimaryFamily = "RoR2/Base/Drones/Drone1BodyPrimaryFamily.asset";
	public static System.String Drone2BodyPrimaryFamily = "RoR2/Base/Drones/Drone2BodyPrimaryFamily.asset";
	/// <summary>
	/// EmergencyDrone ends in PrimarySkillFamily while the other drones end in PrimaryFamily; the
	/// field name follows the file stem either way.
	/// </summary>
	public static System.String EmergencyDroneBodyPrimarySkillFamily = "RoR2/Base/Drones/EmergencyDroneBodyPrimarySkillFamily.asset";
	public static System.String FlameDroneBodyPrimaryFamily = "RoR2/Base/Drones/FlameDroneBodyPrimaryFamily.asset";
	public static System.String MegaDroneBodyPrimaryFamily = "RoR2/Base/Drones/MegaDroneBodyPrimaryFamily.asset";
	public static System.String MegaDroneBodySecondaryFamily = "RoR2/Base/Drones/MegaDroneBodySecondaryFamily.asset";
	public static System.String MissileDroneBodyPrimaryFamily = "RoR2/Base/Drones/MissileDroneBodyPrimaryFamily.asset";
	public static System.String Turret1BodyPrimaryFamily = "RoR2/Base/Drones/Turret1BodyPrimaryFamily.asset";
	/// <summary>
	/// ElectricWorm and the MagmaWorm entries further down each list Primary, Special and Utility
	/// with no Secondary.
	/// </summary>
	public static System.String ElectricWormBodyPrimaryFamily = "RoR2/Base/ElectricWorm/ElectricWormBodyPrimaryFamily.asset";
	public static System.String ElectricWormBodySpecialFamily = "RoR2/Base/ElectricWorm/ElectricWormBodySpecialFamily.asset";
	public static System.String ElectricWormBodyUtilityFamily = "RoR2/Base/ElectricWorm/ElectricWormBodyUtilityFamily.asset";
	/// <summary>
	/// Engi has the four slots plus two turret bodies, EngiTurret and EngiWalkerTurret, stored in
	/// the same folder. A third Engi turret, EngiBeamTurret, is kept under Junk/Engi instead.
	/// </summary>
	public static System.String EngiBodyPrimaryFamily = "RoR2/Base/Engi/EngiBodyPrimaryFamily.asset";
	public static System.String EngiBodySecondaryFamily = "RoR2/Base/Engi/EngiBodySecondaryFamily.asset";
	public static System.String EngiBodySpecialFamily = "RoR2/Base/Engi/EngiBodySpecialFamily.asset";
	public static System.String EngiBodyUtilityFamily = "RoR2/Base/Engi/EngiBodyUtilityFamily.asset";
	public static System.String EngiTurretBodyPrimaryFamily = "RoR2/Base/Engi/EngiTurretBodyPrimaryFamily.asset";
	public static System.String EngiWalkerTurretBodyPrimaryFamily = "RoR2/Base/Engi/EngiWalkerTurretBodyPrimaryFamily.asset";
	public static System.String GolemBodyPrimaryFamily = "RoR2/Base/Golem/GolemBodyPrimaryFamily.asset";
	public static System.String GolemBodySecondaryFamily = "RoR2/Base/Golem/GolemBodySecondaryFamily.asset";
	/// <summary>
	/// The folder segment is Grandparent with a lower-case p while the stem is GrandParent with an
	/// upper-case P. Both spellings must stay exactly as written; changing the case of either
	/// produces a different string.
	/// </summary>
	public static System.String GrandParentBodyPrimaryFamily = "RoR2/Base/Grandparent/GrandParentBodyPrimaryFamily.asset";
	public static System.String GrandParentBodySecondaryFamily = "RoR2/Base/Grandparent/GrandParentBodySecondaryFamily.asset";
	public static System.String GrandParentBodySpecialFamily = "RoR2/Base/Grandparent/GrandParentBodySpecialFamily.asset";
	public static System.String GrandParentBodyUtilityFamily = "RoR2/Base/Grandparent/GrandParentBodyUtilityFamily.asset";
	public static System.String GravekeeperBodyPrimaryFamily = "RoR2/Base/Gravekeeper/GravekeeperBodyPrimaryFamily.asset";
	public static System.String GravekeeperBodySecondaryFamily = "RoR2/Base/Gravekeeper/GravekeeperBodySecondaryFamily.asset";
	public static System.String GreaterWispBodyPrimaryFamily = "RoR2/Base/GreaterWisp/GreaterWispBodyPrimaryFamily.asset";
	/// <summary>
	/// Heretic, like Brother, drops the Body infix: HereticPrimaryFamily rather than
	/// HereticBodyPrimaryFamily. A name built from the more common layout would find no field.
	/// </summary>
	public static System.String HereticPrimaryFamily = "RoR2/Base/Heretic/HereticPrimaryFamily.asset";
	public static System.String HereticSecondaryFamily = "RoR2/Base/Heretic/HereticSecondaryFamily.asset";
	public static System.String HereticSpecialFamily = "RoR2/Base/Heretic/HereticSpecialFamily.asset";
	public static System.String HereticUtilityFamily = "RoR2/Base/Heretic/HereticUtilityFamily.asset";
	/// <summary>
	/// HermitCrab has only a Primary entry. Huntress below has the full four slots.
	/// </summary>
	public static System.String HermitCrabBodyPrimaryFamily = "RoR2/Base/HermitCrab/HermitCrabBodyPrimaryFamily.asset";
	public static System.String HuntressBodyPrimaryFamily = "RoR2/Base/Huntress/HuntressBodyPrimaryFamily.asset";
	public static System.String HuntressBodySecondaryFamily = "RoR2/Base/Huntress/HuntressBodySecondaryFamily.asset";
	public static System.String HuntressBodySpecialFamily = "RoR2/Base/Huntress/HuntressBodySpecialFamily.asset";
	public static System.String HuntressBodyUtilityFamily = "RoR2/Base/Huntress/HuntressBodyUtilityFamily.asset";
	/// <summary>
	/// Imp has Primary and Utility. ImpBoss keeps a separate folder with Primary, Secondary and
	/// Utility, so the two bodies never share a path.
	/// </summary>
	public static System.String ImpBodyPrimaryFamily = "RoR2/Base/Imp/ImpBodyPrimaryFamily.asset";
	public static System.String ImpBodyUtilityFamily = "RoR2/Base/Imp/ImpBodyUtilityFamily.asset";
	public static System.String ImpBossBodyPrimaryFamily = "RoR2/Base/ImpBoss/ImpBossBodyPrimaryFamily.asset";
	public static System.String ImpBossBodySecondaryFamily = "RoR2/Base/ImpBoss/ImpBossBodySecondaryFamily.asset";
	public static System.String ImpBossBodyUtilityFamily = "RoR2/Base/ImpBoss/ImpBossBodyUtilityFamily.asset";
	/// <summary>
	/// Jellyfish has only a Secondary entry; no field in this class holds a Jellyfish primary path.
	/// </summary>
	public static System.String JellyfishBodySecondaryFamily = "RoR2/Base/Jellyfish/JellyfishBodySecondaryFamily.asset";
	/// <summary>
	/// Lemurian and LemurianBruiser each have their own folder with Primary and Secondary.
	/// PolyLemurian in the DLC4 ShrineCompulsion folder is a third, unrelated pair of paths.
	/// </summary>
	public static System.String LemurianBodyPrimaryFamily = "RoR2/Base/Lemurian/LemurianBodyPrimaryFamily.asset";
	public static System.String LemurianBodySecondaryFamily = "RoR2/Base/Lemurian/LemurianBodySecondaryFamily.asset";
	public static System.String LemurianBruiserBodyPrimaryFamily = "RoR2/Base/LemurianBruiser/LemurianBruiserBodyPrimaryFamily.asset";
	public static System.String LemurianBruiserBodySecondaryFamily = "RoR2/Base/LemurianBruiser/LemurianBruiserBodySecondaryFamily.asset";
	/// <summary>
	/// Loader and Mage below both follow the plain four-slot layout of BodyPrimary, BodySecondary,
	/// BodySpecial and BodyUtility families.
	/// </summary>
	public static System.String LoaderBodyPrimaryFamily = "RoR2/Base/Loader/LoaderBodyPrimaryFamily.asset";
	public static System.String LoaderBodySecondaryFamily = "RoR2/Base/Loader/LoaderBodySecondaryFamily.asset";
	public static System.String LoaderBodySpecialFamily = "RoR2/Base/Loader/LoaderBodySpecialFamily.asset";
	public static System.String LoaderBodyUtilityFamily = "RoR2/Base/Loader/LoaderBodyUtilityFamily.asset";
	/// <summary>
	/// LunarExploder drops the Body infix, while LunarGolem and LunarWisp below keep it.
	/// </summary>
	public static System.String LunarExploderPrimaryFamily = "RoR2/Base/LunarExploder/LunarExploderPrimaryFamily.asset";
	public static System.String LunarGolemBodyPrimaryFamily = "RoR2/Base/LunarGolem/LunarGolemBodyPrimaryFamily.asset";
	public static System.String LunarGolemBodySecondaryFamily = "RoR2/Base/LunarGolem/LunarGolemBodySecondaryFamily.asset";
	public static System.String LunarWispBodyPrimaryFamily = "RoR2/Base/LunarWisp/LunarWispBodyPrimaryFamily.asset";
	public static System.String LunarWispBodySecondaryFamily = "RoR2/Base/LunarWisp/LunarWispBodySecondaryFamily.asset";
	public static System.String LunarWispBodyUtilityFamily = "RoR2/Base/LunarWisp/LunarWispBodyUtilityFamily.asset";
	public static System.String MageBodyPrimaryFamily = "RoR2/Base/Mage/MageBodyPrimaryFamily.asset";
	public static System.String MageBodySecondaryFamily = "RoR2/Base/Mage/MageBodySecondaryFamily.asset";
	public static System.String MageBodySpecialFamily = "RoR2/Base/Mage/MageBodySpecialFamily.asset";
	public static System.String MageBodyUtilityFamily = "RoR2/Base/Mage/MageBodyUtilityFamily.asset";
	/// <summary>
	/// MagmaWorm mirrors ElectricWorm's three slots, each in its own folder.
	/// </summary>
	public static System.String MagmaWormBodyPrimaryFamily = "RoR2/Base/MagmaWorm/MagmaWormBodyPrimaryFamily.asset";
	public static System.String MagmaWormBodySpecialFamily = "RoR2/Base/MagmaWorm/MagmaWormBodySpecialFamily.asset";
	public static System.String MagmaWormBodyUtilityFamily = "RoR2/Base/MagmaWorm/MagmaWormBodyUtilityFamily.asset";
	/// <summary>
	/// Merc has the standard four slots.
	/// </summary>
	public static System.String MercBodyPrimaryFamily = "RoR2/Base/Merc/MercBodyPrimaryFamily.asset";
	public static System.String MercBodySecondaryFamily = "RoR2/Base/Merc/MercBodySecondaryFamily.asset";
	public static System.String MercBodySpecialFamily = "RoR2/Base/Merc/MercBodySpecialFamily.asset";
	public static System.String MercBodyUtilityFamily = "RoR2/Base/Merc/MercBodyUtilityFamily.asset";
	/// <summary>
	/// MiniMushroomUtility has no Family suffix while its primary neighbour ends in
	/// PrimarySkillFamily. In both cases the field name matches the stem exactly, so the suffix
	/// cannot be filled in from the slot name.
	/// </summary>
	public static System.String MiniMushroomPrimarySkillFamily = "RoR2/Base/MiniMushroom/MiniMushroomPrimarySkillFamily.asset";
	public static System.String MiniMushroomUtility = "RoR2/Base/MiniMushroom/MiniMushroomUtility.asset";
	/// <summary>
	/// Nullifier uses the short form with no Body infix. Parent below keeps the Body infix.
	/// </summary>
	public static System.String NullifierPrimaryFamily = "RoR2/Base/Nullifier/NullifierPrimaryFamily.asset";
	public static System.String ParentBodyPrimaryFamily = "RoR2/Base/Parent/ParentBodyPrimaryFamily.asset";
	public static System.String ParentBodySecondaryFamily = "RoR2/Base/Parent/ParentBodySecondaryFamily.asset";
	/// <summary>
	/// RoboBallMini is stored in the RoboBallBoss folder although its name does not contain Boss.
	/// SuperRoboBallBoss shares the same folder, giving six entries there: one mini, three boss and
	/// two super boss.
	/// </summary>
	public static System.String RoboBallMiniPrimaryFamily = "RoR2/Base/RoboBallBoss/RoboBallMiniPrimaryFamily.asset";
	public static System.String RoboBallBossBodyPrimaryFamily = "RoR2/Base/RoboBallBoss/RoboBallBossBodyPrimaryFamily.asset";
	public static System.String RoboBallBossBodySpecialFamily = "RoR2/Base/RoboBallBoss/RoboBallBossBodySpecialFamily.asset";
	public static System.String RoboBallBossBodyUtilityFamily = "RoR2/Base/RoboBallBoss/RoboBallBossBodyUtilityFamily.asset";
	public static System.String SuperRoboBallBossBodyPrimaryFamily = "RoR2/Base/RoboBallBoss/SuperRoboBallBossBodyPrimaryFamily.asset";
	public static System.String SuperRoboBallBossBodySpecialFamily = "RoR2/Base/RoboBallBoss/SuperRoboBallBossBodySpecialFamily.asset";
	/// <summary>
	/// Scav uses the short form with Primary, Secondary and Utility and no Special.
	/// </summary>
	public static System.String ScavPrimaryFamily = "RoR2/Base/Scav/ScavPrimaryFamily.asset";
	public static System.String ScavSecondaryFamily = "RoR2/Base/Scav/ScavSecondaryFamily.asset";
	public static System.String ScavUtilityFamily = "RoR2/Base/Scav/ScavUtilityFamily.asset";
	/// <summary>
	/// Shopkeeper has only a Special entry. Spectator, below it, lives in a subfolder of
	/// Shopkeeper, one level deeper than most paths.
	/// </summary>
	public static System.String ShopkeeperBodySpecialFamily = "RoR2/Base/Shopkeeper/ShopkeeperBodySpecialFamily.asset";
	public static System.String SpectatorBodyPrimarySkillFamily = "RoR2/Base/Shopkeeper/Spectator/SpectatorBodyPrimarySkillFamily.asset";
	/// <summary>
	/// Titan and TitanGold share the Titan folder and both begin at Secondary; neither has a
	/// primary field in this class.
	/// </summary>
	public static System.String TitanBodySecondaryFamily = "RoR2/Base/Titan/TitanBodySecondaryFamily.asset";
	public static System.String TitanBodySpecialFamily = "RoR2/Base/Titan/TitanBodySpecialFamily.asset";
	public static System.String TitanBodyUtilityFamily = "RoR2/Base/Titan/TitanBodyUtilityFamily.asset";
	public static System.String TitanGoldBodySecondaryFamily = "RoR2/Base/Titan/TitanGoldBodySecondaryFamily.asset";
	public static System.String TitanGoldBodySpecialFamily = "RoR2/Base/Titan/TitanGoldBodySpecialFamily.asset";
	public static System.String TitanGoldBodyUtilityFamily = "RoR2/Base/Titan/TitanGoldBodyUtilityFamily.asset";
	/// <summary>
	/// Toolbot has two primary entries whose names end in the digits 1 and 2 instead of Family. The
	/// remaining three Toolbot slots keep the Family suffix.
	/// </summary>
	public static System.String ToolbotBodyPrimary1 = "RoR2/Base/Toolbot/ToolbotBodyPrimary1.asset";
	public static System.String ToolbotBodyPrimary2 = "RoR2/Base/Toolbot/ToolbotBodyPrimary2.asset";
	public static System.String ToolbotBodySecondaryFamily = "RoR2/Base/Toolbot/ToolbotBodySecondaryFamily.asset";
	public static System.String ToolbotBodySpecialFamily = "RoR2/Base/Toolbot/ToolbotBodySpecialFamily.asset";
	public static System.String ToolbotBodyUtilityFamily = "RoR2/Base/Toolbot/ToolbotBodyUtilityFamily.asset";
	/// <summary>
	/// ProliferationFlowerTurret is stored in the Treebot folder although its name does not contain
	/// Treebot, next to Treebot's own four slots.
	/// </summary>
	public static System.String ProliferationFlowerTurretBodyPrimaryFamily = "RoR2/Base/Treebot/ProliferationFlowerTurretBodyPrimaryFamily.asset";
	public static System.String TreebotBodyPrimaryFamily = "RoR2/Base/Treebot/TreebotBodyPrimaryFamily.asset";
	public static System.String TreebotBodySecondaryFamily = "RoR2/Base/Treebot/TreebotBodySecondaryFamily.asset";
	public static System.String TreebotBodySpecialFamily = "RoR2/Base/Treebot/TreebotBodySpecialFamily.asset";
	public static System.String TreebotBodyUtilityFamily = "RoR2/Base/Treebot/TreebotBodyUtilityFamily.asset";
	/// <summary>
	/// Vagrant has Primary, Secondary and Special with no Utility.
	/// </summary>
	public static System.String VagrantBodyPrimaryFamily = "RoR2/Base/Vagrant/VagrantBodyPrimaryFamily.asset";
	public static System.String VagrantBodySecondaryFamily = "RoR2/Base/Vagrant/VagrantBodySecondaryFamily.asset";
	public static System.String VagrantBodySpecialFamily = "RoR2/Base/Vagrant/VagrantBodySpecialFamily.asset";
	/// <summary>
	/// Vulture uses SkillFamily suffixes. The HunterVulture entries in DLC3 are separate paths in a
	/// VultureHunter folder.
	/// </summary>
	public static System.String VultureBodyPrimarySkillFamily = "RoR2/Base/Vulture/VultureBodyPrimarySkillFamily.asset";
	public static System.String VultureBodyUtilitySkillFamily = "RoR2/Base/Vulture/VultureBodyUtilitySkillFamily.asset";
	public static System.String WispBodyPrimaryFamily = "RoR2/Base/Wisp/WispBodyPrimaryFamily.asset";
	/// <summary>
	/// Placed after Wisp although its folder, ElitePoison, would sort much earlier. The order of
	/// these lines has no effect, since each initializer is an independent literal with no
	/// reference to another field, so a new entry can go anywhere in the class.
	/// </summary>
	public static System.String UrchinTurretBodyPrimaryFamily = "RoR2/Base/ElitePoison/UrchinTurretBodyPrimaryFamily.asset";
	/// <summary>
	/// Squid's turret sits in a Squid folder; the file stem adds Turret.
	/// </summary>
	public static System.String SquidTurretBodyPrimaryFamily = "RoR2/Base/Squid/SquidTurretBodyPrimaryFamily.asset";
	/// <summary>
	/// From here the section segment is DLC1 instead of Base; the rest of the path layout is the
	/// same.
	/// </summary>
	public static System.String AcidLarvaPrimaryFamily = "RoR2/DLC1/AcidLarva/AcidLarvaPrimaryFamily.asset";
	/// <summary>
	/// Assassin2 is a DLC1 folder distinct from the Junk Assassin folder further down. The digit in
	/// the field name is what separates the two sets of fields.
	/// </summary>
	public static System.String Assassin2PrimaryFamily = "RoR2/DLC1/Assassin2/Assassin2PrimaryFamily.asset";
	public static System.String Assassin2SecondaryFamily = "RoR2/DLC1/Assassin2/Assassin2SecondaryFamily.asset";
	public static System.String Assassin2UtilityFamily = "RoR2/DLC1/Assassin2/Assassin2UtilityFamily.asset";
	/// <summary>
	/// ClayGrenadier has its own DLC1 folder with Primary and Secondary entries.
	/// </summary>
	public static System.String ClayGrenadierBodyPrimaryFamily = "RoR2/DLC1/ClayGrenadier/ClayGrenadierBodyPrimaryFamily.asset";
	public static System.String ClayGrenadierBodySecondaryFamily = "RoR2/DLC1/ClayGrenadier/ClayGrenadierBodySecondaryFamily.asset";
	public static System.String FlyingVerminBodyPrimarySkillFamily = "RoR2/DLC1/FlyingVermin/FlyingVerminBodyPrimarySkillFamily.asset";
	public static System.String GupBodyPrimaryFamily = "RoR2/DLC1/Gup/GupBodyPrimaryFamily.asset";
	/// <summary>
	/// The MajorAndMinorConstruct folder holds seven entries: three Major, three Mega and one
	/// Minor. Major keeps the Body infix while Mega and Minor drop it, so the folder name alone
	/// does not predict the stem.
	/// </summary>
	public static System.String MajorConstructBodyPrimaryFamily = "RoR2/DLC1/MajorAndMinorConstruct/MajorConstructBodyPrimaryFamily.asset";
	public static System.String MajorConstructBodySpecialFamily = "RoR2/DLC1/MajorAndMinorConstruct/MajorConstructBodySpecialFamily.asset";
	public static System.String MajorConstructBodyUtilityFamily = "RoR2/DLC1/MajorAndMinorConstruct/MajorConstructBodyUtilityFamily.asset";
	public static System.String MegaConstructPrimaryFamily = "RoR2/DLC1/MajorAndMinorConstruct/MegaConstructPrimaryFamily.asset";
	public static System.String MegaConstructSpecialFamily = "RoR2/DLC1/MajorAndMinorConstruct/MegaConstructSpecialFamily.asset";
	public static System.String MegaConstructUtilityFamily = "RoR2/DLC1/MajorAndMinorConstruct/MegaConstructUtilityFamily.asset";
	public static System.String MinorConstructPrimaryFamily = "RoR2/DLC1/MajorAndMinorConstruct/MinorConstructPrimaryFamily.asset";
	/// <summary>
	/// Railgunner has five entries. RailgunnerPassiveFamily drops the Body infix that its four slot
	/// siblings keep.
	/// </summary>
	public static System.String RailgunnerBodyPrimaryFamily = "RoR2/DLC1/Railgunner/RailgunnerBodyPrimaryFamily.asset";
	public static System.String RailgunnerBodySecondaryFamily = "RoR2/DLC1/Railgunner/RailgunnerBodySecondaryFamily.asset";
	public static System.String RailgunnerBodySpecialFamily = "RoR2/DLC1/Railgunner/RailgunnerBodySpecialFamily.asset";
	public static System.String RailgunnerBodyUtilityFamily = "RoR2/DLC1/Railgunner/RailgunnerBodyUtilityFamily.asset";
	public static System.String RailgunnerPassiveFamily = "RoR2/DLC1/Railgunner/RailgunnerPassiveFamily.asset";
	public static System.String VerminBodyPrimarySkillFamily = "RoR2/DLC1/Vermin/VerminBodyPrimarySkillFamily.asset";
	/// <summary>
	/// VoidBarnacle and VoidJailer use the short form with no Body infix.
	/// </summary>
	public static System.String VoidBarnaclePrimaryFamily = "RoR2/DLC1/VoidBarnacle/VoidBarnaclePrimaryFamily.asset";
	public static System.String VoidJailerPrimaryFamily = "RoR2/DLC1/VoidJailer/VoidJailerPrimaryFamily.asset";
	public static System.String VoidJailerSecondaryFamily = "RoR2/DLC1/VoidJailer/VoidJailerSecondaryFamily.asset";
	/// <summary>
	/// VoidMegaCrab has Primary, Secondary and Special only.
	/// </summary>
	public static System.String VoidMegaCrabPrimaryFamily = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabPrimaryFamily.asset";
	public static System.String VoidMegaCrabSecondaryFamily = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabSecondaryFamily.asset";
	public static System.String VoidMegaCrabSpecialFamily = "RoR2/DLC1/VoidMegaCrab/VoidMegaCrabSpecialFamily.asset";
	/// <summary>
	/// The VoidRaidCrab folder holds eight entries, four for MiniVoidRaidCrab and four for
	/// VoidRaidCrab. The Mini prefix is the only difference between the paired strings.
	/// </summary>
	public static System.String MiniVoidRaidCrabPrimaryFamily = "RoR2/DLC1/VoidRaidCrab/MiniVoidRaidCrabPrimaryFamily.asset";
	public static System.String MiniVoidRaidCrabSecondaryFamily = "RoR2/DLC1/VoidRaidCrab/MiniVoidRaidCrabSecondaryFamily.asset";
	public static System.String MiniVoidRaidCrabSpecialFamily = "RoR2/DLC1/VoidRaidCrab/MiniVoidRaidCrabSpecialFamily.asset";
	public static System.String MiniVoidRaidCrabUtilityFamily = "RoR2/DLC1/VoidRaidCrab/MiniVoidRaidCrabUtilityFamily.asset";
	public static System.String VoidRaidCrabPrimaryFamily = "RoR2/DLC1/VoidRaidCrab/VoidRaidCrabPrimaryFamily.asset";
	public static System.String VoidRaidCrabSecondaryFamily = "RoR2/DLC1/VoidRaidCrab/VoidRaidCrabSecondaryFamily.asset";
	public static System.String VoidRaidCrabSpecialFamily = "RoR2/DLC1/VoidRaidCrab/VoidRaidCrabSpecialFamily.asset";
	public static System.String VoidRaidCrabUtilityFamily = "RoR2/DLC1/VoidRaidCrab/VoidRaidCrabUtilityFamily.asset";
	/// <summary>
	/// VoidSurvivor lists Special before the other slots; as elsewhere, the order of lines does not
	/// matter. There are five entries counting the passive.
	/// </summary>
	public static System.String VoidSurvivorSpecialFamily = "RoR2/DLC1/VoidSurvivor/VoidSurvivorSpecialFamily.asset";
	public static System.String VoidSurvivorPassiveFamily = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPassiveFamily.asset";
	public static System.String VoidSurvivorPrimaryFamily = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPrimaryFamily.asset";
	public static System.String VoidSurvivorSecondaryFamily = "RoR2/DLC1/VoidSurvivor/VoidSurvivorSecondaryFamily.asset";
	public static System.String VoidSurvivorUtilityFamily = "RoR2/DLC1/VoidSurvivor/VoidSurvivorUtilityFamily.asset";
	/// <summary>
	/// VoidInfestor lives in the EliteVoid folder, not a folder named after itself.
	/// </summary>
	public static System.String VoidInfestorPrimaryFamily = "RoR2/DLC1/EliteVoid/VoidInfestorPrimaryFamily.asset";
	/// <summary>
	/// From here the section is DLC2. Chef has five entries, including a passive, and drops the
	/// Body infix.
	/// </summary>
	public static System.String ChefPassiveFamily = "RoR2/DLC2/Chef/ChefPassiveFamily.asset";
	public static System.String ChefPrimaryFamily = "RoR2/DLC2/Chef/ChefPrimaryFamily.asset";
	public static System.String ChefSecondaryFamily = "RoR2/DLC2/Chef/ChefSecondaryFamily.asset";
	public static System.String ChefSpecialFamily = "RoR2/DLC2/Chef/ChefSpecialFamily.asset";
	public static System.String ChefUtilityFamily = "RoR2/DLC2/Chef/ChefUtilityFamily.asset";
	/// <summary>
	/// Child has Primary and Secondary only.
	/// </summary>
	public static System.String ChildBodyPrimaryFamily = "RoR2/DLC2/Child/ChildBodyPrimaryFamily.asset";
	public static System.String ChildBodySecondaryFamily = "RoR2/DLC2/Child/ChildBodySecondaryFamily.asset";
	/// <summary>
	/// FalseSon and FalseSonBoss are separate folders. The player body here has five entries,
	/// passive included.
	/// </summary>
	public static System.String FalseSonBodyPassiveFamily = "RoR2/DLC2/FalseSon/FalseSonBodyPassiveFamily.asset";
	public static System.String FalseSonBodyPrimaryFamily = "RoR2/DLC2/FalseSon/FalseSonBodyPrimaryFamily.asset";
	public static System.String FalseSonBodySecondaryFamily = "RoR2/DLC2/FalseSon/FalseSonBodySecondaryFamily.asset";
	public static System.String FalseSonBodySpecialFamily = "RoR2/DLC2/FalseSon/FalseSonBodySpecialFamily.asset";
	public static System.String FalseSonBodyUtilityFamily = "RoR2/DLC2/FalseSon/FalseSonBodyUtilityFamily.asset";
	/// <summary>
	/// The FalseSonBoss folder has two primary entries, the plain FalseSonBossPrimaryFamily and
	/// FalseSonBossLunarShardBrokenPrimaryFamily, so a body and slot name alone do not pick one
	/// boss path.
	/// </summary>
	public static System.String FalseSonBossUtilityFamily = "RoR2/DLC2/FalseSonBoss/FalseSonBossUtilityFamily.asset";
	public static System.String FalseSonBossLunarShardBrokenPrimaryFamily = "RoR2/DLC2/FalseSonBoss/FalseSonBossLunarShardBrokenPrimaryFamily.asset";
	public static System.String FalseSonBossSpecialFamily = "RoR2/DLC2/FalseSonBoss/FalseSonBossSpecialFamily.asset";
	public static System.String FalseSonBossPrimaryFamily = "RoR2/DLC2/FalseSonBoss/FalseSonBossPrimaryFamily.asset";
	public static System.String FalseSonBossSecondaryFamily = "RoR2/DLC2/FalseSonBoss/FalseSonBossSecondaryFamily.asset";
	/// <summary>
	/// The folder is Halcyonite while each stem begins with HalcyoniteMonster, so the folder is not
	/// a copy of the stem prefix.
	/// </summary>
	public static System.String HalcyoniteMonsterPrimaryFamily = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterPrimaryFamily.asset";
	public static System.String HalcyoniteMonsterSecondaryFamily = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterSecondaryFamily.asset";
	public static System.String HalcyoniteMonsterSpecialFamily = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterSpecialFamily.asset";
	public static System.String HalcyoniteMonsterUtilityFamily = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterUtilityFamily.asset";
	/// <summary>
	/// ScorchlingUtility has no Family suffix, unlike its Primary and Secondary neighbours.
	/// </summary>
	public static System.String ScorchlingPrimaryFamily = "RoR2/DLC2/Scorchling/ScorchlingPrimaryFamily.asset";
	public static System.String ScorchlingSecondaryFamily = "RoR2/DLC2/Scorchling/ScorchlingSecondaryFamily.asset";
	public static System.String ScorchlingUtility = "RoR2/DLC2/Scorchling/ScorchlingUtility.asset";
	/// <summary>
	/// Seeker has five entries including a passive.
	/// </summary>
	public static System.String SeekerBodyPassiveFamily = "RoR2/DLC2/Seeker/SeekerBodyPassiveFamily.asset";
	public static System.String SeekerBodyPrimaryFamily = "RoR2/DLC2/Seeker/SeekerBodyPrimaryFamily.asset";
	public static System.String SeekerBodySecondaryFamily = "RoR2/DLC2/Seeker/SeekerBodySecondaryFamily.asset";
	public static System.String SeekerBodySpecialFamily = "RoR2/DLC2/Seeker/SeekerBodySpecialFamily.asset";
	public static System.String SeekerBodyUtilityFamily = "RoR2/DLC2/Seeker/SeekerBodyUtilityFamily.asset";
	/// <summary>
	/// From here the section is DLC3. DefectiveUnit stems end in Primary and Secondary with no
	/// Family suffix.
	/// </summary>
	public static System.String DefectiveUnitPrimary = "RoR2/DLC3/DefectiveUnit/DefectiveUnitPrimary.asset";
	public static System.String DefectiveUnitSecondary = "RoR2/DLC3/DefectiveUnit/DefectiveUnitSecondary.asset";
	/// <summary>
	/// Drifter has five entries. The special one, DrifterSurvivorSpecial, has no Family suffix
	/// while the other four do.
	/// </summary>
	public static System.String DrifterSurvivorPassiveFamily = "RoR2/DLC3/Drifter/DrifterSurvivorPassiveFamily.asset";
	public static System.String DrifterSurvivorPrimaryFamily = "RoR2/DLC3/Drifter/DrifterSurvivorPrimaryFamily.asset";
	public static System.String DrifterSurvivorSecondaryFamily = "RoR2/DLC3/Drifter/DrifterSurvivorSecondaryFamily.asset";
	public static System.String DrifterSurvivorSpecial = "RoR2/DLC3/Drifter/DrifterSurvivorSpecial.asset";
	public static System.String DrifterSurvivorUtilityFamily = "RoR2/DLC3/Drifter/DrifterSurvivorUtilityFamily.asset";
	/// <summary>
	/// The folder name Drone Tech contains a space, kept verbatim in the string. Every entry from
	/// here through DroneTechUtilitySkillFamily uses that folder, 26 in all, so trimming,
	/// collapsing or escaping the space would change all of them. The passive has two families
	/// numbered 1 and 2.
	/// </summary>
	public static System.String DroneTechPassiveSkillFamily1 = "RoR2/DLC3/Drone Tech/DroneTechPassiveSkillFamily1.asset";
	public static System.String DroneTechPassiveSkillFamily2 = "RoR2/DLC3/Drone Tech/DroneTechPassiveSkillFamily2.asset";
	public static System.String DroneTechPrimarySkillFamily = "RoR2/DLC3/Drone Tech/DroneTechPrimarySkillFamily.asset";
	/// <summary>
	/// The Command entries sit in the same Drone Tech folder as the DroneTech slot families and are
	/// told apart only by their stems.
	/// </summary>
	public static System.String CommandBombardmentSkillFamily = "RoR2/DLC3/Drone Tech/CommandBombardmentSkillFamily.asset";
	public static System.String CommandBomberSkillFamily = "RoR2/DLC3/Drone Tech/CommandBomberSkillFamily.asset";
	public static System.String CleanupActivateFamily = "RoR2/DLC3/Drone Tech/CleanupActivateFamily.asset";
	public static System.String CommanderActivateFamily = "RoR2/DLC3/Drone Tech/CommanderActivateFamily.asset";
	/// <summary>
	/// CopycatActivateSkillFamily spells Copycat with a lower-case c. CopyCatPrimaryFamily in
	/// DLC3/Drones spells it CopyCat, so the two must not be normalised to one casing.
	/// </summary>
	public static System.String CopycatActivateSkillFamily = "RoR2/DLC3/Drone Tech/CopycatActivateSkillFamily.asset";
	/// <summary>
	/// Drone1ActivateSkillFamily is a DLC3 Drone Tech asset, separate from Drone1BodyPrimaryFamily
	/// in Base/Drones.
	/// </summary>
	public static System.String Drone1ActivateSkillFamily = "RoR2/DLC3/Drone Tech/Drone1ActivateSkillFamily.asset";
	public static System.String CommandHealSkillFamily = "RoR2/DLC3/Drone Tech/CommandHealSkillFamily.asset";
	public static System.String DTGunnerActivateSkillFamily = "RoR2/DLC3/Drone Tech/DTGunnerActivateSkillFamily.asset";
	/// <summary>
	/// CommandHaulerSkillFamily and CommandHaulSkillFamily, a few lines below, are two distinct
	/// stems in one folder; using one for the other selects a different asset.
	/// </summary>
	public static System.String CommandHaulerSkillFamily = "RoR2/DLC3/Drone Tech/CommandHaulerSkillFamily.asset";
	public static System.String CommandStimSkillFamily = "RoR2/DLC3/Drone Tech/CommandStimSkillFamily.asset";
	public static System.String CommandEmergencyFamily = "RoR2/DLC3/Drone Tech/CommandEmergencyFamily.asset";
	public static System.String FlamethrowerActivateFamily = "RoR2/DLC3/Drone Tech/FlamethrowerActivateFamily.asset";
	public static System.String CommandGenericFamily = "RoR2/DLC3/Drone Tech/CommandGenericFamily.asset";
	public static System.String CommandHaulSkillFamily = "RoR2/DLC3/Drone Tech/CommandHaulSkillFamily.asset";
	public static System.String CommandJailerSkillFamily = "RoR2/DLC3/Drone Tech/CommandJailerSkillFamily.asset";
	public static System.String CommandJunkSkillFamily = "RoR2/DLC3/Drone Tech/CommandJunkSkillFamily.asset";
	public static System.String MegaCommandActivateSkillFamily = "RoR2/DLC3/Drone Tech/MegaCommandActivateSkillFamily.asset";
	public static System.String MissileCommandActivateSkillFamily = "RoR2/DLC3/Drone Tech/MissileCommandActivateSkillFamily.asset";
	public static System.String CommandRechargeSkillFamily = "RoR2/DLC3/Drone Tech/CommandRechargeSkillFamily.asset";
	public static System.String StrikeCommandActivateSkillFamily = "RoR2/DLC3/Drone Tech/StrikeCommandActivateSkillFamily.asset";
	public static System.String DroneTechSecondarySkillFamily = "RoR2/DLC3/Drone Tech/DroneTechSecondarySkillFamily.asset";
	public static System.String DroneTechSpecialSkillFamily = "RoR2/DLC3/Drone Tech/DroneTechSpecialSkillFamily.asset";
	public static System.String DroneTechUtilitySkillFamily = "RoR2/DLC3/Drone Tech/DroneTechUtilitySkillFamily.asset";
	/// <summary>
	/// DLC3/Drones is a separate folder from Base/Drones; the section segment is what separates
	/// them. Bombardment and Cleanup drones each have a RemoteOp family next to their ordinary one.
	/// </summary>
	public static System.String BombardmentDroneRemoteOpSkillDefFamily = "RoR2/DLC3/Drones/BombardmentDroneRemoteOpSkillDefFamily.asset";
	public static System.String BombardmentDroneSkillDefFamily = "RoR2/DLC3/Drones/BombardmentDroneSkillDefFamily.asset";
	public static System.String CleanupDronePrimaryFamily = "RoR2/DLC3/Drones/CleanupDronePrimaryFamily.asset";
	public static System.String CleanupDroneRemoteOpPrimaryFamily = "RoR2/DLC3/Drones/CleanupDroneRemoteOpPrimaryFamily.asset";
	public static System.String CopyCatPrimaryFamily = "RoR2/DLC3/Drones/CopyCatPrimaryFamily.asset";
	/// <summary>
	/// Approach, Elevate and Grab are stored in DLC3/Drones, and their stems name no drone.
	/// </summary>
	public static System.String ApproachEnemySkillDefFamily = "RoR2/DLC3/Drones/ApproachEnemySkillDefFamily.asset";
	public static System.String ElevateEnemySkillDefFamily = "RoR2/DLC3/Drones/ElevateEnemySkillDefFamily.asset";
	public static System.String GrabEnemySkillDefFamily = "RoR2/DLC3/Drones/GrabEnemySkillDefFamily.asset";
	/// <summary>
	/// The jailer drone has a RemoteOp family and a trap family, DroneJailerTrapSkillDefFamily,
	/// whose stem puts Drone first.
	/// </summary>
	public static System.String JailerDroneRemoteOpSkillDefFamily = "RoR2/DLC3/Drones/JailerDroneRemoteOpSkillDefFamily.asset";
	public static System.String DroneJailerTrapSkillDefFamily = "RoR2/DLC3/Drones/DroneJailerTrapSkillDefFamily.asset";
	public static System.String JunkDroneSurpriseSkillFamily = "RoR2/DLC3/Drones/JunkDroneSurpriseSkillFamily.asset";
	public static System.String RechargeDronePrimaryFamily = "RoR2/DLC3/Drones/RechargeDronePrimaryFamily.asset";
	/// <summary>
	/// ExtractorUnit stems end in Primary and Secondary with no Family suffix, like DefectiveUnit
	/// above.
	/// </summary>
	public static System.String ExtractorUnitPrimary = "RoR2/DLC3/ExtractorUnit/ExtractorUnitPrimary.asset";
	public static System.String ExtractorUnitSecondary = "RoR2/DLC3/ExtractorUnit/ExtractorUnitSecondary.asset";
	/// <summary>
	/// The FriendUnit stems use underscores, as in FriendUnit_Primary_Family, while the field names
	/// drop them. Searching for a field name as plain text will not find the file name.
	/// </summary>
	public static System.String FriendUnitPrimaryFamily = "RoR2/DLC3/FriendUnit/FriendUnit_Primary_Family.asset";
	public static System.String FriendUnitSecondaryFamily = "RoR2/DLC3/FriendUnit/FriendUnit_Secondary_Family.asset";
	public static System.String FriendUnitUtilityFamily = "RoR2/DLC3/FriendUnit/FriendUnit_Utility_Family.asset";
	/// <summary>
	/// The IronHauler folder holds Aim and ShootProjectile families whose stems do not mention
	/// IronHauler.
	/// </summary>
	public static System.String AimSkillDefFamily = "RoR2/DLC3/IronHauler/AimSkillDefFamily.asset";
	public static System.String ShootProjectileSkillDefFamily = "RoR2/DLC3/IronHauler/ShootProjectileSkillDefFamily.asset";
	/// <summary>
	/// MinePod has Primary and Secondary.
	/// </summary>
	public static System.String MinePodPrimaryFamily = "RoR2/DLC3/MinePod/MinePodPrimaryFamily.asset";
	public static System.String MinePodSecondaryFamily = "RoR2/DLC3/MinePod/MinePodSecondaryFamily.asset";
	/// <summary>
	/// The SolusAmalgamator folder holds seven entries: the four slot families plus three extra
	/// primaries for FlamethrowerCannon, MissilePod and Thruster. Those three have no Family
	/// suffix.
	/// </summary>
	public static System.String SolusAmalgamatorFlamethrowerCannonPrimary = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorFlamethrowerCannonPrimary.asset";
	public static System.String SolusAmalgamatorMissilePodPrimary = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorMissilePodPrimary.asset";
	public static System.String SolusAmalgamatorPrimaryFamily = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorPrimaryFamily.asset";
	public static System.String SolusAmalgamatorSecondaryFamily = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorSecondaryFamily.asset";
	public static System.String SolusAmalgamatorSpecialFamily = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorSpecialFamily.asset";
	public static System.String SolusAmalgamatorUtilityFamily = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorUtilityFamily.asset";
	public static System.String SolusAmalgamatorThrusterPrimary = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorThrusterPrimary.asset";
	/// <summary>
	/// SolusHeart has five entries including a passive.
	/// </summary>
	public static System.String SolusHeartPassiveFamily = "RoR2/DLC3/SolusHeart/SolusHeartPassiveFamily.asset";
	public static System.String SolusHeartPrimaryFamily = "RoR2/DLC3/SolusHeart/SolusHeartPrimaryFamily.asset";
	public static System.String SolusHeartSecondaryFamily = "RoR2/DLC3/SolusHeart/SolusHeartSecondaryFamily.asset";
	public static System.String SolusHeartSpecialFamily = "RoR2/DLC3/SolusHeart/SolusHeartSpecialFamily.asset";
	public static System.String SolusHeartUtilityFamily = "RoR2/DLC3/SolusHeart/SolusHeartUtilityFamily.asset";
	/// <summary>
	/// These four stems contain spaces between words, as in SolusWing Primary Skill Family, while
	/// the field names are written without them. The spaces must stay in the string for the path to
	/// match.
	/// </summary>
	public static System.String SolusWingPrimarySkillFamily = "RoR2/DLC3/SolusWing/SolusWing Primary Skill Family.asset";
	public static System.String SolusWingSecondarySkillFamily = "RoR2/DLC3/SolusWing/SolusWing Secondary Skill Family.asset";
	public static System.String SolusWingSpecialSkillFamily = "RoR2/DLC3/SolusWing/SolusWing Special Skill Family.asset";
	public static System.String SolusWingUtilitySkillFamily = "RoR2/DLC3/SolusWing/SolusWing Utility Skill Family.asset";
	/// <summary>
	/// Tanker has Primary and Secondary.
	/// </summary>
	public static System.String TankerPrimaryFamily = "RoR2/DLC3/Tanker/TankerPrimaryFamily.asset";
	public static System.String TankerSecondaryFamily = "RoR2/DLC3/Tanker/TankerSecondaryFamily.asset";
	/// <summary>
	/// The path sits directly under DLC3 with no character folder, one segment shorter than its
	/// neighbours.
	/// </summary>
	public static System.String SolusVendorSpecialFamily = "RoR2/DLC3/SolusVendorSpecialFamily.asset";
	/// <summary>
	/// The folder is VultureHunter while the stems begin HunterVulture, the words in reverse order,
	/// and the stems have no Family suffix.
	/// </summary>
	public static System.String HunterVulturePrimary = "RoR2/DLC3/VultureHunter/HunterVulturePrimary.asset";
	public static System.String HunterVultureSecondary = "RoR2/DLC3/VultureHunter/HunterVultureSecondary.asset";
	public static System.String HunterVultureUtility = "RoR2/DLC3/VultureHunter/HunterVultureUtility.asset";
	/// <summary>
	/// WorkerUnit has only a Primary entry.
	/// </summary>
	public static System.String WorkerUnitPrimaryFamily = "RoR2/DLC3/WorkerUnit/WorkerUnitPrimaryFamily.asset";
	/// <summary>
	/// From here the section is DLC4. Acolyte has six entries: passive, the four slots and a
	/// transformation family.
	/// </summary>
	public static System.String AcolytePassiveSkillFamily = "RoR2/DLC4/Acolyte/AcolytePassiveSkillFamily.asset";
	public static System.String AcolytePrimarySkillFamily = "RoR2/DLC4/Acolyte/AcolytePrimarySkillFamily.asset";
	public static System.String AcolyteSecondarySkillFamily = "RoR2/DLC4/Acolyte/AcolyteSecondarySkillFamily.asset";
	public static System.String AcolyteSpecialSkillFamily = "RoR2/DLC4/Acolyte/AcolyteSpecialSkillFamily.asset";
	public static System.String AcolyteTransformationSkillFamily = "RoR2/DLC4/Acolyte/AcolyteTransformationSkillFamily.asset";
	public static System.String AcolyteUtilitySkillFamily = "RoR2/DLC4/Acolyte/AcolyteUtilitySkillFamily.asset";
	/// <summary>
	/// BigMush has the four standard slots with the Body infix.
	/// </summary>
	public static System.String BigMushBodyPrimaryFamily = "RoR2/DLC4/BigMush/BigMushBodyPrimaryFamily.asset";
	public static System.String BigMushBodySecondaryFamily = "RoR2/DLC4/BigMush/BigMushBodySecondaryFamily.asset";
	public static System.String BigMushBodySpecialFamily = "RoR2/DLC4/BigMush/BigMushBodySpecialFamily.asset";
	public static System.String BigMushBodyUtilityFamily = "RoR2/DLC4/BigMush/BigMushBodyUtilityFamily.asset";
	/// <summary>
	/// The DLC4 Enforcer stems end in Skill for primary, secondary and special and in Family for
	/// passive and utility. The Junk Enforcer fields use EnforcerBody names, so the two sets have
	/// distinct field names although both folders are called Enforcer.
	/// </summary>
	public static System.String EnforcerPassiveFamily = "RoR2/DLC4/Enforcer/EnforcerPassiveFamily.asset";
	public static System.String EnforcerPrimarySkill = "RoR2/DLC4/Enforcer/EnforcerPrimarySkill.asset";
	public static System.String EnforcerSecondarySkill = "RoR2/DLC4/Enforcer/EnforcerSecondarySkill.asset";
	public static System.String EnforcerSpecialSkill = "RoR2/DLC4/Enforcer/EnforcerSpecialSkill.asset";
	public static System.String EnforcerUtilityFamily = "RoR2/DLC4/Enforcer/EnforcerUtilityFamily.asset";
	/// <summary>
	/// Hollowman has a single proxy family.
	/// </summary>
	public static System.String HollowmanProxySkillFamily = "RoR2/DLC4/Hollowman/HollowmanProxySkillFamily.asset";
	/// <summary>
	/// LilReaper and Reaper have separate folders, and their field names differ by the LilReaper
	/// prefix.
	/// </summary>
	public static System.String LilReaperPrimarySkillFamily = "RoR2/DLC4/LilReaper/LilReaperPrimarySkillFamily.asset";
	public static System.String LilReaperSecondarySkillFamily = "RoR2/DLC4/LilReaper/LilReaperSecondarySkillFamily.asset";
	public static System.String LilReaperSpecialSkillFamily = "RoR2/DLC4/LilReaper/LilReaperSpecialSkillFamily.asset";
	public static System.String LilReaperUtilitySkillFamily = "RoR2/DLC4/LilReaper/LilReaperUtilitySkillFamily.asset";
	/// <summary>
	/// Lynx2, LynxAmbusher, LynxArcher and LynxGhostTurret each have their own folder. LynxArcher
	/// holds a shadow clone primary alongside its own primary and utility.
	/// </summary>
	public static System.String Lynx2BodyPrimaryFamily = "RoR2/DLC4/Lynx2/Lynx2BodyPrimaryFamily.asset";
	public static System.String Lynx2BodySecondaryFamily = "RoR2/DLC4/Lynx2/Lynx2BodySecondaryFamily.asset";
	public static System.String LynxAmbusherPrimaryFamily = "RoR2/DLC4/LynxAmbusher/LynxAmbusherPrimaryFamily.asset";
	public static System.String LynxAmbusherSecondaryFamily = "RoR2/DLC4/LynxAmbusher/LynxAmbusherSecondaryFamily.asset";
	public static System.String LynxArcherShadowClonePrimaryFamily = "RoR2/DLC4/LynxArcher/LynxArcherShadowClonePrimaryFamily.asset";
	public static System.String LynxArcherPrimaryFamily = "RoR2/DLC4/LynxArcher/LynxArcherPrimaryFamily.asset";
	public static System.String LynxArcherBodyUtilityFamily = "RoR2/DLC4/LynxArcher/LynxArcherBodyUtilityFamily.asset";
	public static System.String LynxGhostTurretPrimaryFamily = "RoR2/DLC4/LynxGhostTurret/LynxGhostTurretPrimaryFamily.asset";
	/// <summary>
	/// DevouredPlayerPrimary is stored in the Mimic folder and has no Family suffix.
	/// </summary>
	public static System.String DevouredPlayerPrimary = "RoR2/DLC4/Mimic/DevouredPlayerPrimary.asset";
	public static System.String MimicPassiveSkillFamily = "RoR2/DLC4/Mimic/MimicPassiveSkillFamily.asset";
	public static System.String MimicPrimarySkillFamily = "RoR2/DLC4/Mimic/MimicPrimarySkillFamily.asset";
	public static System.String MimicSecondarySkillFamily = "RoR2/DLC4/Mimic/MimicSecondarySkillFamily.asset";
	/// <summary>
	/// The stem MiniLynxBody_Primary_SkillFamily contains underscores that the field name drops.
	/// </summary>
	public static System.String MiniLynxBodyPrimarySkillFamily = "RoR2/DLC4/MiniLynx/MiniLynxBody_Primary_SkillFamily.asset";
	/// <summary>
	/// The twelve Providence paths sit directly under DLC4 with no character folder. They form four
	/// groups: ShadowClone with four slots, Desperation with one special, Final with secondary,
	/// special and utility, and the plain set with four slots.
	/// </summary>
	public static System.String ProvidenceShadowClonePrimaryFamily = "RoR2/DLC4/ProvidenceShadowClonePrimaryFamily.asset";
	public static System.String ProvidenceShadowCloneSecondaryFamily = "RoR2/DLC4/ProvidenceShadowCloneSecondaryFamily.asset";
	public static System.String ProvidenceShadowCloneSpecialFamily = "RoR2/DLC4/ProvidenceShadowCloneSpecialFamily.asset";
	public static System.String ProvidenceShadowCloneUtilityFamily = "RoR2/DLC4/ProvidenceShadowCloneUtilityFamily.asset";
	public static System.String ProvidenceDesperationSpecialFamily = "RoR2/DLC4/ProvidenceDesperationSpecialFamily.asset";
	public static System.String ProvidenceFinalSecondaryFamily = "RoR2/DLC4/ProvidenceFinalSecondaryFamily.asset";
	public static System.String ProvidenceFinalSpecialFamily = "RoR2/DLC4/ProvidenceFinalSpecialFamily.asset";
	public static System.String ProvidenceFinalUtilityFamily = "RoR2/DLC4/ProvidenceFinalUtilityFamily.asset";
	public static System.String ProvidencePrimaryFamily = "RoR2/DLC4/ProvidencePrimaryFamily.asset";
	public static System.String ProvidenceSecondaryFamily = "RoR2/DLC4/ProvidenceSecondaryFamily.asset";
	public static System.String ProvidenceSpecialFamily = "RoR2/DLC4/ProvidenceSpecialFamily.asset";
	public static System.String ProvidenceUtilityFamily = "RoR2/DLC4/ProvidenceUtilityFamily.asset";
	/// <summary>
	/// Reaper has Primary, Secondary and Utility.
	/// </summary>
	public static System.String ReaperBodyPrimaryFamily = "RoR2/DLC4/Reaper/ReaperBodyPrimaryFamily.asset";
	public static System.String ReaperBodySecondaryFamily = "RoR2/DLC4/Reaper/ReaperBodySecondaryFamily.asset";
	public static System.String ReaperBodyUtilityFamily = "RoR2/DLC4/Reaper/ReaperBodyUtilityFamily.asset";
	/// <summary>
	/// The ReaperBoss folder holds seven entries: the four slots, BrambleStorm and SoulLock
	/// families, and a primary for ReaperBossSoulBody.
	/// </summary>
	public static System.String ReaperBossBodyPrimaryFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodyPrimaryFamily.asset";
	public static System.String ReaperBossBodySecondaryFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodySecondaryFamily.asset";
	public static System.String ReaperBossBodySpecialFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodySpecialFamily.asset";
	public static System.String ReaperBossBodyUtilityFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodyUtilityFamily.asset";
	public static System.String ReaperBossBodyBrambleStormFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodyBrambleStormFamily.asset";
	public static System.String ReaperBossBodySoulLockFamily = "RoR2/DLC4/ReaperBoss/ReaperBossBodySoulLockFamily.asset";
	public static System.String ReaperBossSoulBodyPrimaryFamily = "RoR2/DLC4/ReaperBoss/ReaperBossSoulBodyPrimaryFamily.asset";
	/// <summary>
	/// The ReaperBossMalachite paths sit directly under DLC4, outside the ReaperBoss folder.
	/// </summary>
	public static System.String ReaperBossMalachiteBodyPrimaryFamily = "RoR2/DLC4/ReaperBossMalachiteBodyPrimaryFamily.asset";
	public static System.String ReaperBossMalachiteBodySecondaryFamily = "RoR2/DLC4/ReaperBossMalachiteBodySecondaryFamily.asset";
	public static System.String ReaperBossMalachiteBodySpecialFamily = "RoR2/DLC4/ReaperBossMalachiteBodySpecialFamily.asset";
	public static System.String ReaperBossMalachiteBodyUtilityFamily = "RoR2/DLC4/ReaperBossMalachiteBodyUtilityFamily.asset";
	/// <summary>
	/// ShadowRunner has one primary; Spirit has Primary and Special.
	/// </summary>
	public static System.String ShadowRunnerBodyPrimaryFamily = "RoR2/DLC4/ShadowRunner/ShadowRunnerBodyPrimaryFamily.asset";
	public static System.String SpiritBodyPrimaryFamily = "RoR2/DLC4/Spirit/SpiritBodyPrimaryFamily.asset";
	public static System.String SpiritBodySpecialFamily = "RoR2/DLC4/Spirit/SpiritBodySpecialFamily.asset";
	/// <summary>
	/// DiveSkillFamily is stored in the Swift folder, and its stem does not name that folder.
	/// </summary>
	public static System.String DiveSkillFamily = "RoR2/DLC4/Swift/DiveSkillFamily.asset";
	/// <summary>
	/// Totem has the four standard slots.
	/// </summary>
	public static System.String TotemBodyPrimaryFamily = "RoR2/DLC4/Totem/TotemBodyPrimaryFamily.asset";
	public static System.String TotemBodySecondaryFamily = "RoR2/DLC4/Totem/TotemBodySecondaryFamily.asset";
	public static System.String TotemBodySpecialFamily = "RoR2/DLC4/Totem/TotemBodySpecialFamily.asset";
	public static System.String TotemBodyUtilityFamily = "RoR2/DLC4/Totem/TotemBodyUtilityFamily.asset";
	/// <summary>
	/// The ShrineCompulsion folder holds a disabled family and the PolyLemurian pair.
	/// PolyLemurianSecondaryBody ends in Body rather than Family.
	/// </summary>
	public static System.String DisabledSkillFamily = "RoR2/DLC4/ShrineCompulsion/DisabledSkillFamily.asset";
	public static System.String PolyLemurianPrimaryFamily = "RoR2/DLC4/ShrineCompulsion/PolyLemurianPrimaryFamily.asset";
	public static System.String PolyLemurianSecondaryBody = "RoR2/DLC4/ShrineCompulsion/PolyLemurianSecondaryBody.asset";
	/// <summary>
	/// From here the section is Junk. Ancient and Arch wisp have separate folders.
	/// </summary>
	public static System.String AncientWispBodyPrimaryFamily = "RoR2/Junk/AncientWisp/AncientWispBodyPrimaryFamily.asset";
	public static System.String AncientWispBodySecondaryFamily = "RoR2/Junk/AncientWisp/AncientWispBodySecondaryFamily.asset";
	public static System.String AncientWispBodyUtilityFamily = "RoR2/Junk/AncientWisp/AncientWispBodyUtilityFamily.asset";
	public static System.String ArchWispBodyPrimaryFamily = "RoR2/Junk/ArchWisp/ArchWispBodyPrimaryFamily.asset";
	/// <summary>
	/// The Junk Assassin folder is separate from DLC1 Assassin2.
	/// </summary>
	public static System.String AssassinBodyPrimaryFamily = "RoR2/Junk/Assassin/AssassinBodyPrimaryFamily.asset";
	public static System.String AssassinBodySecondaryFamily = "RoR2/Junk/Assassin/AssassinBodySecondaryFamily.asset";
	public static System.String AssassinBodyUtilityFamily = "RoR2/Junk/Assassin/AssassinBodyUtilityFamily.asset";
	/// <summary>
	/// BackupDroneOld has its own Junk folder, separate from BackupDrone in Base/Drones.
	/// </summary>
	public static System.String BackupDroneOldBodyPrimaryFamily = "RoR2/Junk/BackupDroneOld/BackupDroneOldBodyPrimaryFamily.asset";
	/// <summary>
	/// The Junk Bandit set has four slots, separate from Base Bandit2.
	/// </summary>
	public static System.String BanditBodyPrimaryFamily = "RoR2/Junk/Bandit/BanditBodyPrimaryFamily.asset";
	public static System.String BanditBodySecondaryFamily = "RoR2/Junk/Bandit/BanditBodySecondaryFamily.asset";
	public static System.String BanditBodySpecialFamily = "RoR2/Junk/Bandit/BanditBodySpecialFamily.asset";
	public static System.String BanditBodyUtilityFamily = "RoR2/Junk/Bandit/BanditBodyUtilityFamily.asset";
	/// <summary>
	/// Bomber has the standard four slots.
	/// </summary>
	public static System.String BomberBodyPrimaryFamily = "RoR2/Junk/Bomber/BomberBodyPrimaryFamily.asset";
	public static System.String BomberBodySecondaryFamily = "RoR2/Junk/Bomber/BomberBodySecondaryFamily.asset";
	public static System.String BomberBodySpecialFamily = "RoR2/Junk/Bomber/BomberBodySpecialFamily.asset";
	public static System.String BomberBodyUtilityFamily = "RoR2/Junk/Bomber/BomberBodyUtilityFamily.asset";
	/// <summary>
	/// The folder is ClayMan while the stems begin with Clay, so the folder name is longer than the
	/// stem prefix.
	/// </summary>
	public static System.String ClayBodyPrimaryFamily = "RoR2/Junk/ClayMan/ClayBodyPrimaryFamily.asset";
	public static System.String ClayBodySecondaryFamily = "RoR2/Junk/ClayMan/ClayBodySecondaryFamily.asset";
	/// <summary>
	/// CommandoPerformanceTest repeats Commando's four slots under its own Junk folder.
	/// </summary>
	public static System.String CommandoPerformanceTestBodyPrimaryFamily = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyPrimaryFamily.asset";
	public static System.String CommandoPerformanceTestBodySecondaryFamily = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodySecondaryFamily.asset";
	public static System.String CommandoPerformanceTestBodySpecialFamily = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodySpecialFamily.asset";
	public static System.String CommandoPerformanceTestBodyUtilityFamily = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyUtilityFamily.asset";
	/// <summary>
	/// The Junk Enforcer set uses the Body infix and the Family suffix for all four slots.
	/// </summary>
	public static System.String EnforcerBodyPrimaryFamily = "RoR2/Junk/Enforcer/EnforcerBodyPrimaryFamily.asset";
	public static System.String EnforcerBodySecondaryFamily = "RoR2/Junk/Enforcer/EnforcerBodySecondaryFamily.asset";
	public static System.String EnforcerBodySpecialFamily = "RoR2/Junk/Enforcer/EnforcerBodySpecialFamily.asset";
	public static System.String EnforcerBodyUtilityFamily = "RoR2/Junk/Enforcer/EnforcerBodyUtilityFamily.asset";
	/// <summary>
	/// Stored in Junk/Engi, apart from the Base Engi folder that holds the other Engi turrets.
	/// </summary>
	public static System.String EngiBeamTurretBodyPrimaryFamily = "RoR2/Junk/Engi/EngiBeamTurretBodyPrimaryFamily.asset";
	/// <summary>
	/// HAND is written in capitals in the folder, the stem and the field.
	/// </summary>
	public static System.String HANDBodyPrimaryFamily = "RoR2/Junk/HAND/HANDBodyPrimaryFamily.asset";
	public static System.String HANDBodySecondaryFamily = "RoR2/Junk/HAND/HANDBodySecondaryFamily.asset";
	public static System.String HANDBodySpecialFamily = "RoR2/Junk/HAND/HANDBodySpecialFamily.asset";
	public static System.String HANDBodyUtilityFamily = "RoR2/Junk/HAND/HANDBodyUtilityFamily.asset";
	/// <summary>
	/// Paladin has Primary, Secondary and Utility.
	/// </summary>
	public static System.String PaladinBodyPrimaryFamily = "RoR2/Junk/Paladin/PaladinBodyPrimaryFamily.asset";
	public static System.String PaladinBodySecondaryFamily = "RoR2/Junk/Paladin/PaladinBodySecondaryFamily.asset";
	public static System.String PaladinBodyUtilityFamily = "RoR2/Junk/Paladin/PaladinBodyUtilityFamily.asset";
	/// <summary>
	/// PotMobile and PotMobile2 have separate folders, each with one primary.
	/// </summary>
	public static System.String PotMobileBodyPrimaryFamily = "RoR2/Junk/PotMobile/PotMobileBodyPrimaryFamily.asset";
	public static System.String PotMobile2BodyPrimaryFamily = "RoR2/Junk/PotMobile2/PotMobile2BodyPrimaryFamily.asset";
	/// <summary>
	/// Sniper has the standard four slots.
	/// </summary>
	public static System.String SniperBodyPrimaryFamily = "RoR2/Junk/Sniper/SniperBodyPrimaryFamily.asset";
	public static System.String SniperBodySecondaryFamily = "RoR2/Junk/Sniper/SniperBodySecondaryFamily.asset";
	public static System.String SniperBodySpecialFamily = "RoR2/Junk/Sniper/SniperBodySpecialFamily.asset";
	public static System.String SniperBodyUtilityFamily = "RoR2/Junk/Sniper/SniperBodyUtilityFamily.asset";
	/// <summary>
	/// The only entry in the Junk_DLC4 section. Its stem contains a dot, LynxAvoider.UtilityFamily,
	/// so code that takes the text before the first dot as the stem would get LynxAvoider instead
	/// of the full name.
	/// </summary>
	public static System.String LynxAvoiderUtilityFamily = "RoR2/Junk_DLC4/LynxAvoider/LynxAvoider.UtilityFamily.asset";

} 

}
