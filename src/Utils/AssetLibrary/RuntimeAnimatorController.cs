/*
 * Holds a flat table of asset path strings, each naming a .controller file in a slash-separated
 * folder tree, so other code can use a field name instead of retyping the literal. Every member is
 * a public static string field set by its initializer. There are no methods, so nothing here
 * loads, checks or caches what a path names. The fields run in blocks by their second path
 * segment: Base, then DLC1 to DLC4, then the Junk groups. Each field name is mostly the file name
 * with spaces, commas, hyphens and underscores removed. All initializers run during type
 * initialization, which C# completes no later than the first read of any field, so no field is
 * ever read unset.
 */
using System;

namespace RainstormRefinery.Utils.AssetLibrary
{
	/// <summary>
	/// Declared static, so it can't be instantiated or derived from, and every access goes through
	/// the type name. Inside the RainstormRefinery.Utils.AssetLibrary namespace, the simple name
	/// RuntimeAnimatorController binds to this class ahead of any same-named type brought in by a
	/// using directive. Code in that namespace that means another type of this name must qualify
	/// it.
	/// </summary>
	public static class RuntimeAnimatorController
	{
		/// <summary>
		/// The fields are static but neither const nor readonly. Each read fetches the value stored
		/// at run time rather than a copy baked into the caller at compile time. Any code can
		/// assign a new path, and every later reader sees it. The shape here is root segment, group
		/// segment, one subject folder, then the file name with the .controller extension. It is
		/// the most common shape but not the only one, so code that splits these strings must not
		/// assume a fixed number of segments.
		/// </summary>
		public static string animAltarSkeleton = "RoR2/Base/AltarSkeleton/animAltarSkeleton.controller";

		public static string animBandit2 = "RoR2/Base/Bandit2/animBandit2.controller";

		public static string animBandit2Display = "RoR2/Base/Bandit2/animBandit2Display.controller";

		public static string animBeetle = "RoR2/Base/Beetle/animBeetle.controller";

		public static string animBeetleGuard = "RoR2/Base/BeetleGuard/animBeetleGuard.controller";

		public static string animBeetleQueen = "RoR2/Base/BeetleQueen/animBeetleQueen.controller";

		public static string animBeetleQueen3 = "RoR2/Base/BeetleQueen/animBeetleQueen3.controller";

		/// <summary>
		/// This path nests one folder deeper than its neighbours (BeetleGroup/BeetleWard). Code
		/// that takes the third segment as the subject would get BeetleGroup here, but Beetle for
		/// animBeetle two entries above.
		/// </summary>
		public static string animBeetleWard = "RoR2/Base/BeetleGroup/BeetleWard/animBeetleWard.controller";

		public static string animBell = "RoR2/Base/Bell/animBell.controller";

		public static string animBirdshark = "RoR2/Base/Birdshark/animBirdshark.controller";

		public static string animBison = "RoR2/Base/Bison/animBison.controller";

		public static string animBrother = "RoR2/Base/Brother/animBrother.controller";

		public static string animBrotherHurt = "RoR2/Base/Brother/animBrotherHurt.controller";

		public static string animBrotherThrone = "RoR2/Base/Brother/animBrotherThrone.controller";

		/// <summary>
		/// Also nested one level deeper (Brother/Karma). The field name keeps only the file stem,
		/// so nothing in animKarmaSpire shows that a Karma folder exists in its path.
		/// </summary>
		public static string animKarmaSpire = "RoR2/Base/Brother/Karma/animKarmaSpire.controller";

		public static string animCaptain = "RoR2/Base/Captain/animCaptain.controller";

		public static string animCaptainDisplay = "RoR2/Base/Captain/animCaptainDisplay.controller";

		public static string animCaptainSupplyDrop = "RoR2/Base/Captain/animCaptainSupplyDrop.controller";

		public static string animClayBoss = "RoR2/Base/ClayBoss/animClayBoss.controller";

		public static string animClayBruiser = "RoR2/Base/ClayBruiser/animClayBruiser.controller";

		public static string animCommando = "RoR2/Base/Commando/animCommando.controller";

		public static string animCommandoDisplay = "RoR2/Base/Commando/animCommandoDisplay.controller";

		public static string animCommandoIntroCutscene = "RoR2/Base/Commando/animCommandoIntroCutscene.controller";

		public static string animCroco = "RoR2/Base/Croco/animCroco.controller";

		public static string animCrocoDisplay = "RoR2/Base/Croco/animCrocoDisplay.controller";

		/// <summary>
		/// The field name copies the file stem with its casing, so the upper-case OLD suffix on the
		/// next entry is part of both the identifier and the path. C# identifiers and ordinal
		/// string comparison are both case-sensitive. animDroneBackupOLD and animDroneBackup are
		/// two separate entries with two separate paths.
		/// </summary>
		public static string animDroneBackup = "RoR2/Base/Drones/animDroneBackup.controller";

		public static string animDroneBackupOLD = "RoR2/Base/Drones/animDroneBackupOLD.controller";

		public static string animDrone1 = "RoR2/Base/Drones/animDrone1.controller";

		public static string animDrone2 = "RoR2/Base/Drones/animDrone2.controller";

		public static string animEmergencyDrone = "RoR2/Base/Drones/animEmergencyDrone.controller";

		public static string animEquipmentDrone = "RoR2/Base/Drones/animEquipmentDrone.controller";

		public static string animFlameDrone = "RoR2/Base/Drones/animFlameDrone.controller";

		public static string animMegaDrone = "RoR2/Base/Drones/animMegaDrone.controller";

		public static string animMissileDrone = "RoR2/Base/Drones/animMissileDrone.controller";

		/// <summary>
		/// The folder does not always match the field's name stem. animTurret1 sits under Drones,
		/// animContractKilled under Huntress and animFracturedGround under MagmaWorm. The subject
		/// folder can't be rebuilt from a field name, so to move or rename an entry, edit the whole
		/// literal.
		/// </summary>
		public static string animTurret1 = "RoR2/Base/Drones/animTurret1.controller";

		public static string animEngi = "RoR2/Base/Engi/animEngi.controller";

		public static string animEngiDisplay = "RoR2/Base/Engi/animEngiDisplay.controller";

		public static string animEngiMine = "RoR2/Base/Engi/animEngiMine.controller";

		public static string animEngiSpiderMine = "RoR2/Base/Engi/animEngiSpiderMine.controller";

		public static string animEngiTurret = "RoR2/Base/Engi/animEngiTurret.controller";

		public static string animEngiWalkerTurret = "RoR2/Base/Engi/animEngiWalkerTurret.controller";

		public static string animGolem = "RoR2/Base/Golem/animGolem.controller";

		public static string animGrandparent = "RoR2/Base/Grandparent/animGrandparent.controller";

		public static string animGravekeeper = "RoR2/Base/Gravekeeper/animGravekeeper.controller";

		public static string animGreaterWisp = "RoR2/Base/GreaterWisp/animGreaterWisp.controller";

		public static string animHeretic = "RoR2/Base/Heretic/animHeretic.controller";

		public static string animHermitCrab = "RoR2/Base/HermitCrab/animHermitCrab.controller";

		public static string animHuntress = "RoR2/Base/Huntress/animHuntress.controller";

		public static string animHuntressDisplay = "RoR2/Base/Huntress/animHuntressDisplay.controller";

		public static string animHuntressGlaive = "RoR2/Base/Huntress/animHuntressGlaive.controller";

		public static string animContractKilled = "RoR2/Base/Huntress/animContractKilled.controller";

		public static string animImp = "RoR2/Base/Imp/animImp.controller";

		public static string animImpBoss = "RoR2/Base/Imp/animImpBoss.controller";

		public static string animJellyfish = "RoR2/Base/Jellyfish/animJellyfish.controller";

		public static string animLemurian = "RoR2/Base/Lemurian/animLemurian.controller";

		public static string animLemurianBruiser = "RoR2/Base/Lemurian/animLemurianBruiser.controller";

		public static string animLoader = "RoR2/Base/Loader/animLoader.controller";

		public static string animLoaderDisplay = "RoR2/Base/Loader/animLoaderDisplay.controller";

		public static string animLoaderPylon = "RoR2/Base/Loader/animLoaderPylon.controller";

		public static string animLunarExploder = "RoR2/Base/LunarExploder/animLunarExploder.controller";

		public static string animLunarGolem = "RoR2/Base/LunarGolem/animLunarGolem.controller";

		public static string animLunarWisp = "RoR2/Base/LunarWisp/animLunarWisp.controller";

		public static string animMage = "RoR2/Base/Mage/animMage.controller";

		public static string animMageDisplay = "RoR2/Base/Mage/animMageDisplay.controller";

		public static string animFracturedGround = "RoR2/Base/MagmaWorm/animFracturedGround.controller";

		public static string animMagmaWorm = "RoR2/Base/MagmaWorm/animMagmaWorm.controller";

		public static string animMerc = "RoR2/Base/Merc/animMerc.controller";

		public static string animMercDisplay = "RoR2/Base/Merc/animMercDisplay.controller";

		public static string animMiniMushroom = "RoR2/Base/MiniMushroom/animMiniMushroom.controller";

		public static string animNullifier = "RoR2/Base/Nullifier/animNullifier.controller";

		public static string animParent = "RoR2/Base/Parent/animParent.controller";

		public static string animRoboBallBoss = "RoR2/Base/RoboBallBoss/animRoboBallBoss.controller";

		/// <summary>
		/// Another case where one folder holds files with different stems. Both animRoboBallBoss
		/// and animRoboBallMini live under RoboBallBoss, just as animRoboCrate shares the Toolbot
		/// folder with animToolbot.
		/// </summary>
		public static string animRoboBallMini = "RoR2/Base/RoboBallBoss/animRoboBallMini.controller";

		public static string animScav = "RoR2/Base/Scav/animScav.controller";

		public static string animScavBackpack = "RoR2/Base/Scav/animScavBackpack.controller";

		public static string animScavTitle = "RoR2/Base/Scav/animScavTitle.controller";

		public static string animNewtShopkeeper = "RoR2/Base/Shopkeeper/animNewtShopkeeper.controller";

		public static string animTitan = "RoR2/Base/Titan/animTitan.controller";

		public static string animRoboCrate = "RoR2/Base/Toolbot/animRoboCrate.controller";

		public static string animToolbot = "RoR2/Base/Toolbot/animToolbot.controller";

		public static string animToolbotDisplay = "RoR2/Base/Toolbot/animToolbotDisplay.controller";

		public static string animTreebot = "RoR2/Base/Treebot/animTreebot.controller";

		public static string animTreebotDisplay = "RoR2/Base/Treebot/animTreebotDisplay.controller";

		public static string animTreebotFlower = "RoR2/Base/Treebot/animTreebotFlower.controller";

		public static string animTreebotFruit = "RoR2/Base/Treebot/animTreebotFruit.controller";

		public static string animTreebotInteractable = "RoR2/Base/Treebot/animTreebotInteractable.controller";

		public static string animTreebotPounder = "RoR2/Base/Treebot/animTreebotPounder.controller";

		public static string animProliferationFlowerTurret = "RoR2/Base/Treebot/animProliferationFlowerTurret.controller";

		public static string animVagrant = "RoR2/Base/Vagrant/animVagrant.controller";

		public static string animVulture = "RoR2/Base/Vulture/animVulture.controller";

		public static string animWisp = "RoR2/Base/Wisp/animWisp.controller";

		/// <summary>
		/// Not every field starts with "anim". mshVent and SmokeLine here, and names such as
		/// BirdHeartAnimator or EyeMesh later, keep their own file stems. Selecting entries by an
		/// "anim" name prefix would skip them, though their paths still end in .controller.
		/// </summary>
		public static string mshVent = "RoR2/Base/Common/VFX/mshVent.controller";

		public static string SmokeLine = "RoR2/Base/Common/VFX/SmokeLine.controller";

		public static string animUrchinTurret = "RoR2/Base/ElitePoison/animUrchinTurret.controller";

		/// <summary>
		/// From here to the end of the Base block, the subject folder often differs from the file
		/// stem. animGravSphere sits under Blackhole, animNeuralImplantHUD under CritOnUse,
		/// animBugWings under Jetpack and animHook under BounceNearby. The last path segment before
		/// the file is no guide to the field name.
		/// </summary>
		public static string animBFG = "RoR2/Base/BFG/animBFG.controller";

		public static string animGravSphere = "RoR2/Base/Blackhole/animGravSphere.controller";

		public static string animNeuralImplantHUD = "RoR2/Base/CritOnUse/animNeuralImplantHUD.controller";

		public static string animGoldGat = "RoR2/Base/GoldGat/animGoldGat.controller";

		public static string animBugWings = "RoR2/Base/Jetpack/animBugWings.controller";

		public static string animBarrel1 = "RoR2/Base/Barrel1/animBarrel1.controller";

		public static string animCasinoChest = "RoR2/Base/CasinoChest/animCasinoChest.controller";

		public static string animCategoryChest = "RoR2/Base/CategoryChest/animCategoryChest.controller";

		public static string animChest1 = "RoR2/Base/Chest1/animChest1.controller";

		public static string animChest2 = "RoR2/Base/Chest2/animChest2.controller";

		public static string animDuplicator = "RoR2/Base/Duplicator/animDuplicator.controller";

		public static string animEquipmentBarrel = "RoR2/Base/EquipmentBarrel/animEquipmentBarrel.controller";

		public static string animGoldChest = "RoR2/Base/GoldChest/animGoldChest.controller";

		public static string animLunarChest = "RoR2/Base/LunarChest/animLunarChest.controller";

		/// <summary>
		/// The stem itself ends in Controller, so the path ends in "Controller.controller". Code
		/// that strips the extension should remove only the final ".controller". That leaves
		/// LunarRecyclerFXController, not LunarRecyclerFX.
		/// </summary>
		public static string LunarRecyclerFXController = "RoR2/Base/LunarRecycler/LunarRecyclerFXController.controller";

		public static string animMultiShopTerminal = "RoR2/Base/MultiShopTerminal/animMultiShopTerminal.controller";

		public static string animScrapper = "RoR2/Base/Scrapper/animScrapper.controller";

		public static string animShrineRestack = "RoR2/Base/ShrineRestack/animShrineRestack.controller";

		public static string animLunarTeleporter = "RoR2/Base/Teleporters/animLunarTeleporter.controller";

		public static string animTimedChest = "RoR2/Base/TimedChest/animTimedChest.controller";

		public static string animEscapePod = "RoR2/Base/SurvivorPod/animEscapePod.controller";

		public static string animHook = "RoR2/Base/BounceNearby/animHook.controller";

		public static string animDisplayDagger = "RoR2/Base/Dagger/animDisplayDagger.controller";

		public static string animSnail = "RoR2/Base/HealWhileSafe/animSnail.controller";

		public static string BirdHeartAnimator = "RoR2/Base/LunarSkillReplacements/BirdHeartAnimator.controller";

		/// <summary>
		/// Base/Squid holds two entries, this one and SquidTurretBody below. The same file name,
		/// animSquidTurret.controller, appears again under the Junk group. The later field had to
		/// take a different identifier, because a class can't declare two fields with one name.
		/// </summary>
		public static string animSquidTurret = "RoR2/Base/Squid/animSquidTurret.controller";

		public static string SquidTurretBody = "RoR2/Base/Squid/SquidTurretBody.controller";

		public static string animTalisman = "RoR2/Base/Talisman/animTalisman.controller";

		public static string animLockbox = "RoR2/Base/TreasureCache/animLockbox.controller";

		/// <summary>
		/// Some subject folders in this run are lower-case: bazaar, frozenwall, intro, moon2, outro
		/// and rootjungle. The literals keep that casing. With default ordinal comparison, a path
		/// typed as "RoR2/Base/Bazaar/animBabyFlower.controller" does not equal this one.
		/// </summary>
		public static string animBabyFlower = "RoR2/Base/bazaar/animBabyFlower.controller";

		public static string animHumanFan = "RoR2/Base/frozenwall/animHumanFan.controller";

		public static string animIntroCutscene = "RoR2/Base/intro/animIntroCutscene.controller";

		public static string animMoonBattery = "RoR2/Base/moon2/animMoonBattery.controller";

		public static string animMoonBatteryBloodSiphon = "RoR2/Base/moon2/animMoonBatteryBloodSiphon.controller";

		public static string animMoonBatteryCrippleWard = "RoR2/Base/moon2/animMoonBatteryCrippleWard.controller";

		public static string animMoonElevator = "RoR2/Base/moon2/animMoonElevator.controller";

		public static string animRescueship = "RoR2/Base/outro/animRescueship.controller";

		public static string animRescueshipOutro = "RoR2/Base/outro/animRescueshipOutro.controller";

		public static string animOutroCutscene = "RoR2/Base/outro/animOutroCutscene.controller";

		public static string animOutroCutscene2 = "RoR2/Base/outro/animOutroCutscene2.controller";

		public static string animRJShroomBounce = "RoR2/Base/rootjungle/animRJShroomBounce.controller";

		/// <summary>
		/// Start of the DLC1 block, which runs to ShatteredMoonOutroVoid. Entries in this block put
		/// DLC1 in the second segment. That segment is the only part of the string that separates
		/// these from Base entries with similar stems.
		/// </summary>
		public static string animAcidLarva = "RoR2/DLC1/AcidLarva/animAcidLarva.controller";

		public static string animAssassin2 = "RoR2/DLC1/Assassin2/animAssassin2.controller";

		public static string animClayGrenadier = "RoR2/DLC1/ClayGrenadier/animClayGrenadier.controller";

		public static string animDroneCommander = "RoR2/DLC1/DroneCommander/animDroneCommander.controller";

		public static string animFlyingVermin = "RoR2/DLC1/FlyingVermin/animFlyingVermin.controller";

		public static string animGup = "RoR2/DLC1/Gup/animGup.controller";

		/// <summary>
		/// One subject folder, MajorAndMinorConstruct, holds three stems: animMajorConstruct,
		/// animMegaConstruct and animMinorConstruct. Each field follows its own file name, not the
		/// folder.
		/// </summary>
		public static string animMajorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/animMajorConstruct.controller";

		public static string animMegaConstruct = "RoR2/DLC1/MajorAndMinorConstruct/animMegaConstruct.controller";

		public static string animMinorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/animMinorConstruct.controller";

		public static string animRailgunner = "RoR2/DLC1/Railgunner/animRailgunner.controller";

		/// <summary>
		/// The capital G in RailGunner is copied from the file name, while animRailgunner two lines
		/// up uses a lower-case g. Because both identifiers and paths are case-sensitive, they must
		/// be typed exactly as shown.
		/// </summary>
		public static string animRailGunnerDisplay = "RoR2/DLC1/Railgunner/animRailGunnerDisplay.controller";

		public static string animRailgunTracer = "RoR2/DLC1/Railgunner/animRailgunTracer.controller";

		public static string animRailgunnerReloadUI = "RoR2/DLC1/Railgunner/animRailgunnerReloadUI.controller";

		public static string animVermin = "RoR2/DLC1/Vermin/animVermin.controller";

		public static string animVoidBarnacle = "RoR2/DLC1/VoidBarnacle/animVoidBarnacle.controller";

		public static string animVoidJailer = "RoR2/DLC1/VoidJailer/animVoidJailer.controller";

		public static string animMegaCrab = "RoR2/DLC1/VoidMegaCrab/animMegaCrab.controller";

		public static string animVoidRaidCrab = "RoR2/DLC1/VoidRaidCrab/animVoidRaidCrab.controller";

		public static string animMiniVoidRaidCrab = "RoR2/DLC1/VoidRaidCrab/animMiniVoidRaidCrab.controller";

		public static string animVoidSurvivor = "RoR2/DLC1/VoidSurvivor/animVoidSurvivor.controller";

		public static string animVoidSurvivorCorruptionUI = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorCorruptionUI.controller";

		public static string animVoidSurvivorCorruptionUISimplified = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorCorruptionUISimplified.controller";

		public static string animVoidSwim = "RoR2/DLC1/VoidSurvivor/animVoidSwim.controller";

		public static string animVoidSurvivorPod = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorPod.controller";

		/// <summary>
		/// VoidSurvivorPodAnimator and animVoidSurvivorPod above are two different files in the
		/// same folder. Their names differ only in order and prefix, so check which one a caller
		/// expects before swapping them.
		/// </summary>
		public static string VoidSurvivorPodAnimator = "RoR2/DLC1/VoidSurvivor/VoidSurvivorPodAnimator.controller";

		public static string EliteMendingAntlersController = "RoR2/DLC1/EliteEarth/EliteMendingAntlersController.controller";

		public static string animEliteMendingSphere = "RoR2/DLC1/EliteEarth/animEliteMendingSphere.controller";

		public static string animVoidInfestor = "RoR2/DLC1/EliteVoid/animVoidInfestor.controller";

		public static string LunarPortalOnUseController = "RoR2/DLC1/LunarPortalOnUse/LunarPortalOnUseController.controller";

		public static string VendingMachineAnimController = "RoR2/DLC1/VendingMachine/VendingMachineAnimController.controller";

		/// <summary>
		/// The deepest paths in the table. The file sits five folders below the root segment
		/// (DLC1/GameModes/InfiniteTowerRun/ITAssets). Compare VoidFogEmitterAnimController a few
		/// entries down, which sits directly under DLC1 with no subject folder at all.
		/// </summary>
		public static string animVoidWhale = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animVoidWhale.controller";

		public static string animInfiniteTowerSafeWard = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animInfiniteTowerSafeWard.controller";

		public static string InfiniteTowerDefaultWaveUI = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/InfiniteTowerDefaultWaveUI.controller";

		public static string animVoidSignalController = "RoR2/DLC1/DeepVoidPortalBattery/animVoidSignalController.controller";

		public static string animShippingDrone = "RoR2/DLC1/FreeChestMultiShop/animShippingDrone.controller";

		public static string animShippingDronePod = "RoR2/DLC1/FreeChestMultiShop/animShippingDronePod.controller";

		public static string animVoidChest = "RoR2/DLC1/VoidChest/animVoidChest.controller";

		public static string animVoidCoinBarrel = "RoR2/DLC1/VoidCoinBarrel/animVoidCoinBarrel.controller";

		/// <summary>
		/// The file sits directly in the group folder, so this path has only three segments in
		/// total. Positional parsing that expects a subject folder would read the file name as the
		/// folder.
		/// </summary>
		public static string VoidFogEmitterAnimController = "RoR2/DLC1/VoidFogEmitterAnimController.controller";

		public static string VoidSuppressorController = "RoR2/DLC1/VoidSuppressor/VoidSuppressorController.controller";

		public static string animVoidTriple = "RoR2/DLC1/VoidTriple/animVoidTriple.controller";

		public static string animVoidWardCrab = "RoR2/DLC1/VoidWardCrab/animVoidWardCrab.controller";

		public static string DroneWeaponMinigunController = "RoR2/DLC1/DroneWeapons/DroneWeaponMinigunController.controller";

		public static string DroneWeaponRobotArmController = "RoR2/DLC1/DroneWeapons/DroneWeaponRobotArmController.controller";

		public static string WillowWispVoidController = "RoR2/DLC1/ExplodeOnDeathVoid/WillowWispVoidController.controller";

		public static string animHippoVoid = "RoR2/DLC1/ExtraLifeVoid/animHippoVoid.controller";

		public static string DelicateWatchDisplayController = "RoR2/DLC1/FragileDamageBonus/DelicateWatchDisplayController.controller";

		public static string DelicateWatchPickupController = "RoR2/DLC1/FragileDamageBonus/DelicateWatchPickupController.controller";

		public static string LunarShoulderStoneController = "RoR2/DLC1/HalfSpeedDoubleHealth/LunarShoulderStoneController.controller";

		public static string LunarSunProjectileController = "RoR2/DLC1/LunarSun/LunarSunProjectileController.controller";

		public static string DefenseNucleusAnimator = "RoR2/DLC1/MinorConstructOnKill/DefenseNucleusAnimator.controller";

		public static string DominoController = "RoR2/DLC1/RandomlyLunar/DominoController.controller";

		public static string animLockboxVoid = "RoR2/DLC1/TreasureCacheVoid/animLockboxVoid.controller";

		public static string FloatingPillarStoneController = "RoR2/DLC1/ancientloft/FloatingPillarStoneController.controller";

		public static string LightStatueStoneController = "RoR2/DLC1/ancientloft/LightStatueStoneController.controller";

		public static string PillarBroken = "RoR2/DLC1/ancientloft/PillarBroken.controller";

		public static string PillarHalfIntactController = "RoR2/DLC1/ancientloft/PillarHalfIntactController.controller";

		public static string PillarIntact = "RoR2/DLC1/ancientloft/PillarIntact.controller";

		public static string ITDampcaveChainsController = "RoR2/DLC1/itdampcave/ITDampcaveChainsController.controller";

		public static string ITDampcaveChainsOffsetController = "RoR2/DLC1/itdampcave/ITDampcaveChainsOffsetController.controller";

		public static string ITGooLakeGooAnimController = "RoR2/DLC1/itgoolake/ITGooLakeGooAnimController.controller";

		public static string ConstellationHumanoidController = "RoR2/DLC1/itmoon/ConstellationHumanoidController.controller";

		public static string animNullifierLobby = "RoR2/DLC1/lobby/animNullifierLobby.controller";

		/// <summary>
		/// The three Promo entries also sit directly under DLC1. Their stems start with Promo
		/// rather than anim, so neither folder nor prefix groups them with the other entries.
		/// </summary>
		public static string PromoRGBGStuffAnimator = "RoR2/DLC1/PromoRGBGStuffAnimator.controller";

		public static string PromoRGBoxAnimator = "RoR2/DLC1/PromoRGBoxAnimator.controller";

		public static string PromoRGCameraAnimator = "RoR2/DLC1/PromoRGCameraAnimator.controller";

		public static string VoidOutroCameraController = "RoR2/DLC1/voidoutro/VoidOutroCameraController.controller";

		/// <summary>
		/// The file name contains spaces ("Captured Mithrix Plant.controller"). The spaces are
		/// dropped from the identifier but kept in the literal. The field name can't be turned back
		/// into the path, because it records no trace of where the spaces were.
		/// </summary>
		public static string CapturedMithrixPlant = "RoR2/DLC1/voidoutro/Captured Mithrix Plant.controller";

		public static string CrazyMoonPPAnimator = "RoR2/DLC1/voidoutro/Crazy Moon PP Animator.controller";

		public static string DofCrabDizzyAnimator = "RoR2/DLC1/voidoutro/DofCrabDizzyAnimator.controller";

		public static string animNullifierDummyDeactivated = "RoR2/DLC1/voidoutro/animNullifierDummyDeactivated.controller";

		public static string animNullifierDummyDeactivateFast = "RoR2/DLC1/voidoutro/animNullifierDummyDeactivateFast.controller";

		public static string animNullifierDummyDeactivateMedium = "RoR2/DLC1/voidoutro/animNullifierDummyDeactivateMedium.controller";

		public static string animNullifierDummyDeactivateSlow = "RoR2/DLC1/voidoutro/animNullifierDummyDeactivateSlow.controller";

		public static string animVerminDummy = "RoR2/DLC1/voidoutro/animVerminDummy.controller";

		/// <summary>
		/// Commas are dropped from identifiers as well. "Fade, Black VoidOutro" becomes
		/// FadeBlackVoidOutro, and the next entry follows the same rule. The literal keeps the
		/// comma and both spaces exactly as the file name has them.
		/// </summary>
		public static string FadeBlackVoidOutro = "RoR2/DLC1/voidoutro/Fade, Black VoidOutro.controller";

		public static string FadeWhiteVoidOutro = "RoR2/DLC1/voidoutro/Fade, White VoidOutro.controller";

		public static string OpeningDizzyController = "RoR2/DLC1/voidoutro/OpeningDizzyController.controller";

		public static string OutroGiantLightController = "RoR2/DLC1/voidoutro/Outro Giant Light Controller.controller";

		public static string OutroDoF2Animator = "RoR2/DLC1/voidoutro/OutroDoF2Animator.controller";

		public static string OutroVoidBloomAnimator = "RoR2/DLC1/voidoutro/OutroVoidBloomAnimator.controller";

		public static string VoidOutroChromaticAnimator = "RoR2/DLC1/voidoutro/Void Outro Chromatic Animator.controller";

		public static string OutroImportantCrab = "RoR2/DLC1/voidoutro/OutroImportantCrab.controller";

		public static string RaidCrabLowLOD = "RoR2/DLC1/voidoutro/RaidCrabLowLOD.controller";

		/// <summary>
		/// Last DLC1 entry. The file name "Shattered Moon, Outro Void" loses its comma and spaces
		/// in the identifier, giving ShatteredMoonOutroVoid.
		/// </summary>
		public static string ShatteredMoonOutroVoid = "RoR2/DLC1/voidoutro/Shattered Moon, Outro Void.controller";

		/// <summary>
		/// Start of the DLC2 block, which runs to TLJumpPad.
		/// </summary>
		public static string animChef = "RoR2/DLC2/Chef/animChef.controller";

		public static string animChefDisplay = "RoR2/DLC2/Chef/animChefDisplay.controller";

		public static string animChefUnlock = "RoR2/DLC2/Chef/animChefUnlock.controller";

		public static string animChild = "RoR2/DLC2/Child/animChild.controller";

		public static string animFalseSon = "RoR2/DLC2/FalseSon/animFalseSon.controller";

		public static string animFalseSonMeteor = "RoR2/DLC2/FalseSon/animFalseSonMeteor.controller";

		public static string animFalseSonNew = "RoR2/DLC2/FalseSon/animFalseSonNew.controller";

		public static string animFalseSonDisplay = "RoR2/DLC2/FalseSon/animFalseSonDisplay.controller";

		/// <summary>
		/// Underscores are also removed from identifiers. FalseSonCore_AnimController.controller
		/// yields FalseSonCoreAnimController, while the literal keeps the underscore.
		/// </summary>
		public static string FalseSonCoreAnimController = "RoR2/DLC2/FalseSon/FalseSonCore_AnimController.controller";

		public static string animFSBoss = "RoR2/DLC2/FalseSonBoss/animFSBoss.controller";

		public static string FSBLunarRain = "RoR2/DLC2/FalseSonBoss/FSBLunarRain.controller";

		public static string animHalcyonite = "RoR2/DLC2/Halcyonite/animHalcyonite.controller";

		public static string animScorchling = "RoR2/DLC2/Scorchling/animScorchling.controller";

		/// <summary>
		/// Identifiers keep the file's leading case. That is why this name and AnimSeekerPalm below
		/// don't follow the lower-case "anim" pattern of their neighbours.
		/// </summary>
		public static string tempanimScorchling = "RoR2/DLC2/Scorchling/tempanimScorchling.controller";

		public static string animSeeker = "RoR2/DLC2/Seeker/animSeeker.controller";

		public static string animSeekerLotus = "RoR2/DLC2/Seeker/animSeekerLotus.controller";

		public static string animSeekerDisplay = "RoR2/DLC2/Seeker/animSeekerDisplay.controller";

		public static string animSeekerLotusDisplay = "RoR2/DLC2/Seeker/animSeekerLotusDisplay.controller";

		public static string AnimSeekerPalm = "RoR2/DLC2/Seeker/AnimSeekerPalm.controller";

		public static string EliteBeadProjectile = "RoR2/DLC2/Elites/EliteBead/EliteBeadProjectile.controller";

		public static string EliteBeadSpikeGrowthAnimController = "RoR2/DLC2/Elites/EliteBead/EliteBeadSpikeGrowthAnimController.controller";

		public static string animKnockbackFin = "RoR2/DLC2/Items/KnockBackHitEnemies/animKnockbackFin.controller";

		/// <summary>
		/// Both this entry and TLJumpPad sit in a generic Assets subfolder under a stage folder
		/// (habitat/Assets, lakes/Assets). The folder just above the file is not unique across the
		/// table.
		/// </summary>
		public static string animBHSeedPod = "RoR2/DLC2/habitat/Assets/animBHSeedPod.controller";

		public static string TLJumpPad = "RoR2/DLC2/lakes/Assets/TLJumpPad.controller";

		/// <summary>
		/// Start of the DLC3 block, which runs to ConfigurationTestAnimator.
		/// </summary>
		public static string EyeMesh = "RoR2/DLC3/DefectiveUnit/EyeMesh.controller";

		public static string animDefectiveUnit = "RoR2/DLC3/DefectiveUnit/animDefectiveUnit.controller";

		public static string animDrifter = "RoR2/DLC3/Drifter/animDrifter.controller";

		public static string animDrifterCaptured = "RoR2/DLC3/Drifter/animDrifterCaptured.controller";

		public static string animDrifterDisplay = "RoR2/DLC3/Drifter/animDrifterDisplay.controller";

		/// <summary>
		/// The Drone Tech folder name contains a space. Every literal from here to ReticleHeal
		/// keeps "Drone Tech" with the space, while the identifiers carry no trace of the folder.
		/// </summary>
		public static string animDroneTech = "RoR2/DLC3/Drone Tech/animDroneTech.controller";

		public static string animDroneTechDisplay = "RoR2/DLC3/Drone Tech/animDroneTechDisplay.controller";

		public static string animDroneTechCompanionsUI = "RoR2/DLC3/Drone Tech/animDroneTechCompanionsUI.controller";

		public static string animNanoPistolTracer = "RoR2/DLC3/Drone Tech/animNanoPistolTracer.controller";

		public static string animDroneBall = "RoR2/DLC3/Drone Tech/animDroneBall.controller";

		public static string animDroneBallShootable = "RoR2/DLC3/Drone Tech/animDroneBallShootable.controller";

		public static string animDroneTechShieldFront = "RoR2/DLC3/Drone Tech/animDroneTechShieldFront.controller";

		public static string DroneTechActivateDamageOverlay = "RoR2/DLC3/Drone Tech/DroneTechActivateDamageOverlay.controller";

		public static string DroneTechActivateHealOverlay = "RoR2/DLC3/Drone Tech/DroneTechActivateHealOverlay.controller";

		public static string ReticleDamage = "RoR2/DLC3/Drone Tech/ReticleDamage.controller";

		public static string ReticleHeal = "RoR2/DLC3/Drone Tech/ReticleHeal.controller";

		public static string animBombardmentDrone = "RoR2/DLC3/Drones/animBombardmentDrone.controller";

		/// <summary>
		/// An all-underscore file name collapses into one lower-case run.
		/// bombardment_drone_base_anim becomes bombardmentdronebaseanim, so word boundaries are
		/// lost in the identifier.
		/// </summary>
		public static string bombardmentdronebaseanim = "RoR2/DLC3/Drones/bombardment_drone_base_anim.controller";

		public static string AnimCleanupDrone = "RoR2/DLC3/Drones/AnimCleanupDrone.controller";

		/// <summary>
		/// Each underscore in animCon_DCC_ScanTransformBottom is removed, giving
		/// animConDCCScanTransformBottom. The capitals already in the file name are kept, so the
		/// identifier stays readable. The two entries after this one follow the same pattern.
		/// </summary>
		public static string animConDCCScanTransformBottom = "RoR2/DLC3/Drones/animCon_DCC_ScanTransformBottom.controller";

		public static string animConDCCScanTransformMain = "RoR2/DLC3/Drones/animCon_DCC_ScanTransformMain.controller";

		public static string animConDCCScanTransformTop = "RoR2/DLC3/Drones/animCon_DCC_ScanTransformTop.controller";

		public static string animDroneCopycat = "RoR2/DLC3/Drones/animDroneCopycat.controller";

		public static string animDroneBomber = "RoR2/DLC3/Drones/animDroneBomber.controller";

		public static string animDTHaulerDrone = "RoR2/DLC3/Drones/animDTHaulerDrone.controller";

		public static string animHaulerDrone = "RoR2/DLC3/Drones/animHaulerDrone.controller";

		public static string CtrlJailerDroneWalls = "RoR2/DLC3/Drones/CtrlJailerDroneWalls.controller";

		public static string animJailerDrone = "RoR2/DLC3/Drones/animJailerDrone.controller";

		public static string animJunkDrone = "RoR2/DLC3/Drones/animJunkDrone.controller";

		public static string animRechargeDrone = "RoR2/DLC3/Drones/animRechargeDrone.controller";

		public static string animExtractorScan = "RoR2/DLC3/ExtractorUnit/animExtractorScan.controller";

		public static string animExtractorUnit = "RoR2/DLC3/ExtractorUnit/animExtractorUnit.controller";

		public static string animIronHauler = "RoR2/DLC3/IronHauler/animIronHauler.controller";

		public static string animMinePod = "RoR2/DLC3/MinePod/animMinePod.controller";

		/// <summary>
		/// Start of a run of MatFX entries in the SolusAmalgamator folder. Each identifier mirrors
		/// its own file. animCon_HatchT_MatFX has no SA_ segment, so this name has no SA, while the
		/// entries that follow, such as animCon_SA_HatchL_MatFX, keep theirs.
		/// </summary>
		public static string animConHatchTMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_HatchT_MatFX.controller";

		public static string animConSABodyMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_Body_MatFX.controller";

		public static string animConSAEyeMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_Eye_MatFX.controller";

		public static string animConSAEyeBaseMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_EyeBase_MatFX.controller";

		public static string animConSAFlameMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_Flame_MatFX.controller";

		public static string animConSAHatchLMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_HatchL_MatFX.controller";

		public static string animConSAHatchRMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_HatchR_MatFX.controller";

		public static string animConSALightFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_LightFX.controller";

		public static string animConSAMissilePodLMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_MissilePodL_MatFX.controller";

		public static string animConSAMissilePodRMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_MissilePodR_MatFX.controller";

		public static string animConSASliderLMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_SliderL_MatFX.controller";

		public static string animConSASliderRMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_SliderR_MatFX.controller";

		public static string animConSAThrusterBMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_ThrusterB_MatFX.controller";

		public static string animConSAThrusterLMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_ThrusterL_MatFX.controller";

		public static string animConSAThrusterRMatFX = "RoR2/DLC3/SolusAmalgamator/animCon_SA_ThrusterR_MatFX.controller";

		public static string animSolusAmalgamatorBoss = "RoR2/DLC3/SolusAmalgamator/animSolusAmalgamatorBoss.controller";

		/// <summary>
		/// The file name animatorThruster.controller appears here and again under SolusMine. This
		/// entry keeps the plain stem as its identifier. The other takes animatorThruster3, a name
		/// that matches neither file exactly.
		/// </summary>
		public static string animatorThruster = "RoR2/DLC3/SolusAmalgamator/animatorThruster.controller";

		public static string SilhouetteBipedal = "RoR2/DLC3/SolusHeart/Silhouette_Bipedal.controller";

		public static string SilhouetteBipedalOffering = "RoR2/DLC3/SolusHeart/Silhouette_Bipedal_Offering.controller";

		/// <summary>
		/// Points at SolusMine/animatorThruster.controller. The trailing 3 exists only in the
		/// identifier, so searching the paths for "animatorThruster3" finds nothing.
		/// </summary>
		public static string animatorThruster3 = "RoR2/DLC3/SolusMine/animatorThruster.controller";

		public static string animSolusWingPostFight = "RoR2/DLC3/SolusWing/animSolusWingPostFight.controller";

		public static string animSolusWing = "RoR2/DLC3/SolusWing/animSolusWing.controller";

		public static string animSolusWingHalo = "RoR2/DLC3/SolusWing/animSolusWingHalo.controller";

		/// <summary>
		/// Underscores around the digit are dropped: animSolusWingHalo_2_Anniversary becomes
		/// animSolusWingHalo2Anniversary. Unlike the suffix on animatorThruster3, this 2 does come
		/// from the path.
		/// </summary>
		public static string animSolusWingHalo2Anniversary = "RoR2/DLC3/SolusWing/animSolusWingHalo_2_Anniversary.controller";

		public static string animSolusWingPreFight = "RoR2/DLC3/SolusWing/animSolusWingPreFight.controller";

		public static string animSolusWingHaloLogbook = "RoR2/DLC3/SolusWing/animSolusWingHaloLogbook.controller";

		/// <summary>
		/// The AnimCon_ series from here to AnimConVentLights shares one folder. Removing the
		/// underscore after AnimCon gives each identifier, for example AnimCon_Body to AnimConBody.
		/// </summary>
		public static string AnimConBody = "RoR2/DLC3/SolusWing/AnimCon_Body.controller";

		public static string AnimConBodyParts = "RoR2/DLC3/SolusWing/AnimCon_BodyParts.controller";

		public static string AnimConCables = "RoR2/DLC3/SolusWing/AnimCon_Cables.controller";

		public static string AnimConExhaustPorts = "RoR2/DLC3/SolusWing/AnimCon_ExhaustPorts.controller";

		public static string AnimConEye = "RoR2/DLC3/SolusWing/AnimCon_Eye.controller";

		public static string AnimConHalos = "RoR2/DLC3/SolusWing/AnimCon_Halos.controller";

		public static string AnimConPanels = "RoR2/DLC3/SolusWing/AnimCon_Panels.controller";

		public static string AnimConVentLights = "RoR2/DLC3/SolusWing/AnimCon_VentLights.controller";

		public static string podAnimatorController = "RoR2/DLC3/SolusWingForm1/podAnimatorController.controller";

		public static string animTanker = "RoR2/DLC3/Tanker/animTanker.controller";

		public static string animTankerLogBook = "RoR2/DLC3/Tanker/animTankerLogBook.controller";

		/// <summary>
		/// Like animTripleDroneVendor and the Animator_ entries further down, this file sits
		/// directly under DLC3 with no subject folder.
		/// </summary>
		public static string animSolusVendor = "RoR2/DLC3/animSolusVendor.controller";

		public static string animVultureHunter = "RoR2/DLC3/VultureHunter/animVultureHunter.controller";

		/// <summary>
		/// Seven WorkerUnit MatFX entries run from animCon_WU_U_MatFX through animCon_WU_U6_MatFX.
		/// The first has no digit after U, so its identifier is animConWUUMatFX, and the rest
		/// append 1 to 6 at that point.
		/// </summary>
		public static string animConWUUMatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U_MatFX.controller";

		public static string animConWUU1MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U1_MatFX.controller";

		public static string animConWUU2MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U2_MatFX.controller";

		public static string animConWUU3MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U3_MatFX.controller";

		public static string animConWUU4MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U4_MatFX.controller";

		public static string animConWUU5MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U5_MatFX.controller";

		public static string animConWUU6MatFX = "RoR2/DLC3/WorkerUnit/animCon_WU_U6_MatFX.controller";

		public static string animWorkerUnit = "RoR2/DLC3/WorkerUnit/animWorkerUnit.controller";

		public static string DisplayEliteCollectiveRingAnimController = "RoR2/DLC3/Collective/DisplayEliteCollectiveRingAnimController.controller";

		public static string animParrySwordFollower = "RoR2/DLC3/Parry/animParrySwordFollower.controller";

		public static string animAccessCodesNodeMaterials = "RoR2/DLC3/AccessCodesNode/animAccessCodesNodeMaterials.controller";

		public static string animAccessCodesNodeModelActive = "RoR2/DLC3/AccessCodesNode/animAccessCodesNodeModelActive.controller";

		public static string animAccessCodesNodeModelInactive = "RoR2/DLC3/AccessCodesNode/animAccessCodesNodeModelInactive.controller";

		/// <summary>
		/// Animator_ShrineCombatCollectivePulse loses its underscore in the identifier. Its path
		/// has no subject folder between DLC3 and the file.
		/// </summary>
		public static string AnimatorShrineCombatCollectivePulse = "RoR2/DLC3/Animator_ShrineCombatCollectivePulse.controller";

		public static string animDrifterBagChest = "RoR2/DLC3/DrifterBagChest/animDrifterBagChest.controller";

		public static string DroneAssemblyStationAnimController = "RoR2/DLC3/DroneAssemblyStation/DroneAssemblyStationAnimController.controller";

		public static string animDroneScrapper = "RoR2/DLC3/DroneScrapper/animDroneScrapper.controller";

		public static string animTripleDroneVendor = "RoR2/DLC3/animTripleDroneVendor.controller";

		public static string DroneVendorBeamPersVFXAnimController = "RoR2/DLC3/DroneVendorBeamPersVFXAnimController.controller";

		public static string animFriendUnitBroken = "RoR2/DLC3/FriendUnitUnlockInteractable/animFriendUnitBroken.controller";

		public static string animMealPrep = "RoR2/DLC3/MealPrep/animMealPrep.controller";

		public static string AnimatorMinorShieldWall = "RoR2/DLC3/Animator_MinorShieldWall.controller";

		public static string AnimatorShieldWall = "RoR2/DLC3/Animator_ShieldWall.controller";

		public static string animBase = "RoR2/DLC3/PowerOrbPedestal/animBase.controller";

		/// <summary>
		/// The identifier copies the file stem as written (animContaineOrb). A literal typed with
		/// the neighbouring "Container" spelling would not match this path.
		/// </summary>
		public static string animContaineOrb = "RoR2/DLC3/PowerOrbPedestal/animContaineOrb.controller";

		public static string animContainerCube = "RoR2/DLC3/PowerOrbPedestal/animContainerCube.controller";

		public static string animContainerPyramid = "RoR2/DLC3/PowerOrbPedestal/animContainerPyramid.controller";

		public static string animShieldTank = "RoR2/DLC3/PowerOrbShieldTank/animShieldTank.controller";

		public static string animatorTemporaryItemsShop = "RoR2/DLC3/TemporaryItemsDistributor/animatorTemporaryItemsShop.controller";

		public static string animSharedSufferingFX = "RoR2/DLC3/Items/SharedSuffering/animSharedSufferingFX.controller";

		public static string animShieldBoosterDisplay = "RoR2/DLC3/Items/ShieldBooster/animShieldBoosterDisplay.controller";

		public static string animSpeedOnPickup = "RoR2/DLC3/Items/SpeedOnPickup/animSpeedOnPickup.controller";

		public static string animWyrmProjectile = "RoR2/DLC3/Items/WyrmOnHit/animWyrmProjectile.controller";

		public static string animWyrmOnHitDisplay = "RoR2/DLC3/Items/WyrmOnHit/animWyrmOnHitDisplay.controller";

		public static string SolusHeartIntroShotAController = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotAController.controller";

		public static string SolusHeartIntroShotBController = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotBController.controller";

		public static string SolusHeartIntroShotCController = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotCController.controller";

		public static string SolusWebDeathSkyboxAnimator = "RoR2/DLC3/solusweb/SolusWebDeathSkyboxAnimator.controller";

		public static string SolusWebLavaAnimator = "RoR2/DLC3/solusweb/SolusWebLavaAnimator.controller";

		public static string SolusWebSkyboxAnimator = "RoR2/DLC3/solusweb/SolusWebSkyboxAnimator.controller";

		public static string animDoor1 = "RoR2/DLC3/solutionalhaunt/animDoor1.controller";

		public static string animDoor2 = "RoR2/DLC3/solutionalhaunt/animDoor2.controller";

		public static string animDoor3 = "RoR2/DLC3/solutionalhaunt/animDoor3.controller";

		public static string animDoorTreasure = "RoR2/DLC3/solutionalhaunt/animDoorTreasure.controller";

		/// <summary>
		/// The identifier is the all-caps stem of ROOT.controller in the solutionalhaunt folder. It
		/// follows the same rule as every other entry and does not mark a root of the table.
		/// </summary>
		public static string ROOT = "RoR2/DLC3/solutionalhaunt/ROOT.controller";

		public static string SolusLampAnimController = "RoR2/DLC3/solutionalhaunt/SolusLampAnimController.controller";

		public static string animSolusWingCutsceneShotB2 = "RoR2/DLC3/solutionalhaunt/animSolusWingCutsceneShotB2.controller";

		public static string SolusWing2ShotA1DollyAnimator = "RoR2/DLC3/solutionalhaunt/SolusWing2_ShotA1_DollyAnimator.controller";

		public static string SolusWIng2ShotA1LookAtAnimator = "RoR2/DLC3/solutionalhaunt/SolusWIng2_ShotA1_LookAtAnimator.controller";

		public static string SolusWIng2BodyCutsceneAnim = "RoR2/DLC3/solutionalhaunt/SolusWIng2BodyCutsceneAnim.controller";

		public static string ConfigurationTestAnimator = "RoR2/DLC3/solutionalhaunt/ConfigurationTestAnimator.controller";

		/// <summary>
		/// Start of the DLC4 block, which runs to animHollow.
		/// </summary>
		public static string animAcolyte = "RoR2/DLC4/Acolyte/animAcolyte.controller";

		public static string animAcolyteDisplay = "RoR2/DLC4/Acolyte/animAcolyteDisplay.controller";

		public static string animConBigMushDeathMatFX = "RoR2/DLC4/BigMush/animCon_BigMush_DeathMatFX.controller";

		public static string animConBigMushDeathPoolFX = "RoR2/DLC4/BigMush/animCon_BigMush_DeathPoolFX.controller";

		/// <summary>
		/// A short, generic stem. The folder (BigMush) is visible only in the literal, so a reader
		/// can't tell from the name which feature this entry belongs to.
		/// </summary>
		public static string Pool = "RoR2/DLC4/BigMush/Pool.controller";

		public static string animBigMush = "RoR2/DLC4/BigMush/animBigMush.controller";

		public static string animBigMushDead = "RoR2/DLC4/BigMush/animBigMushDead.controller";

		public static string animWallShrumMainAnimController = "RoR2/DLC4/BigMush/animWallShrumMainAnimController.controller";

		public static string animEnforcer = "RoR2/DLC4/Enforcer/animEnforcer.controller";

		public static string animEnforcerDisplay = "RoR2/DLC4/Enforcer/animEnforcerDisplay.controller";

		public static string BeaconTestAnimator = "RoR2/DLC4/Enforcer/BeaconTestAnimator.controller";

		public static string animHollowman = "RoR2/DLC4/Hollowman/animHollowman.controller";

		public static string animLilReaper = "RoR2/DLC4/LilReaper/animLilReaper.controller";

		public static string animLynx2 = "RoR2/DLC4/Lynx2/animLynx2.controller";

		public static string animLynxAmbusher = "RoR2/DLC4/LynxAmbusher/animLynxAmbusher.controller";

		public static string animLynxArcher = "RoR2/DLC4/LynxArcher/animLynxArcher.controller";

		public static string animMimic = "RoR2/DLC4/Mimic/animMimic.controller";

		public static string animMimicLogbook = "RoR2/DLC4/Mimic/animMimicLogbook.controller";

		public static string animMiniLynx = "RoR2/DLC4/MiniLynx/animMiniLynx.controller";

		public static string animPlantMushController = "RoR2/DLC4/animPlantMushController.controller";

		public static string animProviPlaceholder = "RoR2/DLC4/animProviPlaceholder.controller";

		public static string animProviAirPlaceholder = "RoR2/DLC4/animProviAirPlaceholder.controller";

		public static string animReaper = "RoR2/DLC4/Reaper/animReaper.controller";

		/// <summary>
		/// The digit 3 here is part of the file name animReaperCopyProjectile3. This differs from
		/// identifiers such as animatorThruster3, whose suffix appears nowhere in the path.
		/// </summary>
		public static string animReaperCopyProjectile3 = "RoR2/DLC4/ReaperBoss/animReaperCopyProjectile3.controller";

		public static string animReaperWarningProjectile = "RoR2/DLC4/ReaperBoss/animReaperWarningProjectile.controller";

		public static string RiftAnimationController = "RoR2/DLC4/RiftAnimationController.controller";

		public static string animSpirit = "RoR2/DLC4/Spirit/animSpirit.controller";

		public static string animSporeSpit = "RoR2/DLC4/SporeSpit/animSporeSpit.controller";

		public static string animSwift = "RoR2/DLC4/Swift/animSwift.controller";

		public static string animSwiftLogbook = "RoR2/DLC4/Swift/animSwiftLogbook.controller";

		public static string animTotem = "RoR2/DLC4/Totem/animTotem.controller";

		public static string TotemPillar = "RoR2/DLC4/Totem/TotemPillar.controller";

		public static string TotemRushOrb = "RoR2/DLC4/Totem/TotemRushOrb.controller";

		public static string SacrificeMount = "RoR2/DLC4/WakeSacrifice/SacrificeMount.controller";

		public static string animWakeSacrifice = "RoR2/DLC4/WakeSacrifice/animWakeSacrifice.controller";

		public static string animWakeTower = "RoR2/DLC4/WakeSacrifice/animWakeTower.controller";

		public static string animDreadFog = "RoR2/DLC4/animDreadFog.controller";

		public static string animChestHollow = "RoR2/DLC4/HollowChest/animChestHollow.controller";

		/// <summary>
		/// Lower-case first letter copied from the file stem. Like the other DLC4 files here with
		/// no subject folder, the path has only three segments.
		/// </summary>
		public static string nkuhanaChestAnimController = "RoR2/DLC4/nkuhanaChestAnimController.controller";

		public static string animSconce = "RoR2/DLC4/Sconce/animSconce.controller";

		public static string HallowingShrine = "RoR2/DLC4/HallowingShrine.controller";

		public static string animShrineCompulsion = "RoR2/DLC4/ShrineCompulsion/animShrineCompulsion.controller";

		public static string animDreadShrineController = "RoR2/DLC4/ShrineDread/animDreadShrineController.controller";

		public static string animWakeAltar = "RoR2/DLC4/Wake/animWakeAltar.controller";

		public static string animDreamDemonProjectile = "RoR2/DLC4/DreamDemon/animDreamDemonProjectile.controller";

		public static string animSprintDamage = "RoR2/DLC4/SprintDamage/animSprintDamage.controller";

		public static string animChapter = "RoR2/DLC4/CursedBook/animChapter.controller";

		public static string animCursedBookPickup = "RoR2/DLC4/CursedBook/animCursedBookPickup.controller";

		public static string AcoTransform = "RoR2/DLC4/champrush/AcoTransform.controller";

		/// <summary>
		/// ANIM_CR_DoorDestruction drops both underscores and keeps the capitals, giving
		/// ANIMCRDoorDestruction.
		/// </summary>
		public static string ANIMCRDoorDestruction = "RoR2/DLC4/champrush/ANIM_CR_DoorDestruction.controller";

		public static string MainClouds = "RoR2/DLC4/champrush/MainClouds.controller";

		/// <summary>
		/// Two files differ only by " 1": "Orbs 1.controller" and "Orbs.controller". Removing the
		/// space gives Orbs1 for this one, so the two identifiers stay distinct.
		/// </summary>
		public static string Orbs1 = "RoR2/DLC4/champrush/Orbs 1.controller";

		public static string Orbs = "RoR2/DLC4/champrush/Orbs.controller";

		/// <summary>
		/// Hyphens are removed too: Shot01-Assets becomes Shot01Assets. The next entry,
		/// Shot1_v2_Assets, loses its underscores and becomes Shot1v2Assets.
		/// </summary>
		public static string Shot01Assets = "RoR2/DLC4/champrush/Shot01-Assets.controller";

		public static string Shot1v2Assets = "RoR2/DLC4/champrush/Shot1_v2_Assets.controller";

		public static string ACLanternBexplosion = "RoR2/DLC4/champrush/AC_LanternB_explosion.controller";

		public static string animUnlockableAcolyte = "RoR2/DLC4/champrush/animUnlockableAcolyte.controller";

		public static string AnimConAcoHang = "RoR2/DLC4/champrush/AnimCon_AcoHang.controller";

		/// <summary>
		/// The file is cin_cam.controller. The 24 in the identifier does not come from the path, so
		/// the literal is the only reliable link between the name and the file.
		/// </summary>
		public static string cincam24 = "RoR2/DLC4/ultima/cin_cam.controller";

		public static string animHollow = "RoR2/DLC4/UI/animHollow.controller";

		/// <summary>
		/// Start of the Junk block, followed by the Junk_DLC1 and Junk_DLC4 blocks to the end of
		/// the class.
		/// </summary>
		public static string animAncientWisp = "RoR2/Junk/AncientWisp/animAncientWisp.controller";

		public static string animArchWisp = "RoR2/Junk/ArchWisp/animArchWisp.controller";

		public static string animAssassin = "RoR2/Junk/Assassin/animAssassin.controller";

		public static string animBandit = "RoR2/Junk/Bandit/animBandit.controller";

		public static string animBeetleGrub = "RoR2/Junk/BeetleQueen/animBeetleGrub.controller";

		public static string animClay = "RoR2/Junk/ClayMan/animClay.controller";

		public static string animHAND = "RoR2/Junk/HAND/animHAND.controller";

		/// <summary>
		/// Same file name as animSquidTurret under Base/Squid. That identifier was already taken,
		/// so this one carries an 11 suffix that isn't in its path.
		/// </summary>
		public static string animSquidTurret11 = "RoR2/Junk/Squid/animSquidTurret.controller";

		public static string mdlDropship = "RoR2/Junk/Dropship/mdlDropship.controller";

		/// <summary>
		/// Both the folder ("Old Chest 1") and the anm prefix come from the path as written. The
		/// spaces are dropped only in the identifier.
		/// </summary>
		public static string anmOldChest1 = "RoR2/Junk/Old Chest 1/anmOldChest1.controller";

		public static string animParentPod = "RoR2/Junk/Incubator/animParentPod.controller";

		public static string animSkillBar = "RoR2/Junk/UI/animSkillBar.controller";

		/// <summary>
		/// Start of the Junk_DLC1 block, two entries long. Its group segment joins Junk and DLC1
		/// with an underscore, so a check for the exact segment "Junk" does not match it.
		/// </summary>
		public static string OrbRobotController = "RoR2/Junk_DLC1/EmpowerItems/OrbRobotController.controller";

		public static string LunarWingsController = "RoR2/Junk_DLC1/LunarWings/LunarWingsController.controller";

		public static string WallshrumSection1Controller = "RoR2/Junk_DLC4/WallshrumSection1Controller.controller";

		public static string animCart = "RoR2/Junk_DLC4/Cart/animCart.controller";

		public static string AnimConFogErode = "RoR2/Junk_DLC4/Cart/AnimCon_FogErode.controller";

		/// <summary>
		/// The file is animLynx2.controller, the same name as the DLC4/Lynx2 entry. Its identifier
		/// takes a 31 suffix that isn't in the path, and it points at the LynxAvoider folder.
		/// </summary>
		public static string animLynx231 = "RoR2/Junk_DLC4/LynxAvoider/animLynx2.controller";

		/// <summary>
		/// Shares the folder name Reaper with animReaper in DLC4. Only the group segment (Junk_DLC4
		/// versus DLC4) and the stem tell the two paths apart.
		/// </summary>
		public static string animReaperOld = "RoR2/Junk_DLC4/Reaper/animReaperOld.controller";

	}
}
