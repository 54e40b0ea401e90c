/*
 * Holds 153 asset path strings whose file names all begin with isc. They run in folder order:
 * Base, CU8, DLC1, DLC2, DLC3, DLC4 and Junk, then iscCommandChest directly under RoR2, then
 * Junk_DLC4. Every field is public static and not readonly, so a reassignment anywhere changes the
 * value for every later reader. Field names copy the file name, except that an underscore in the
 * file name is dropped from the field.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class InteractableSpawnCard
    {
        /// <summary>
        /// These eight broken-drone entries share Base/Drones, the folder of the Base entries in
        /// DroneDef. Each name is iscBroken plus a DroneDef field name, such as iscBrokenDrone1 for
        /// Drone1.
        /// </summary>
        public static string iscBrokenDrone1 = "RoR2/Base/Drones/iscBrokenDrone1.asset";
        public static string iscBrokenDrone2 = "RoR2/Base/Drones/iscBrokenDrone2.asset";
        public static string iscBrokenEmergencyDrone = "RoR2/Base/Drones/iscBrokenEmergencyDrone.asset";
        public static string iscBrokenEquipmentDrone = "RoR2/Base/Drones/iscBrokenEquipmentDrone.asset";
        public static string iscBrokenFlameDrone = "RoR2/Base/Drones/iscBrokenFlameDrone.asset";
        public static string iscBrokenMegaDrone = "RoR2/Base/Drones/iscBrokenMegaDrone.asset";
        public static string iscBrokenMissileDrone = "RoR2/Base/Drones/iscBrokenMissileDrone.asset";
        public static string iscBrokenTurret1 = "RoR2/Base/Drones/iscBrokenTurret1.asset";
        /// <summary>
        /// The two Scav backpack entries share Base/Scav and differ only by the Lunar word.
        /// </summary>
        public static string iscScavBackpack = "RoR2/Base/Scav/iscScavBackpack.asset";
        public static string iscScavLunarBackpack = "RoR2/Base/Scav/iscScavLunarBackpack.asset";
        public static string iscBarrel1 = "RoR2/Base/Barrel1/iscBarrel1.asset";
        public static string iscCasinoChest = "RoR2/Base/CasinoChest/iscCasinoChest.asset";
        /// <summary>
        /// The three CategoryChest entries share one folder and differ only by a Damage, Healing or
        /// Utility suffix. The DLC1 CategoryChest2 set below repeats that pattern.
        /// </summary>
        public static string iscCategoryChestDamage = "RoR2/Base/CategoryChest/iscCategoryChestDamage.asset";
        public static string iscCategoryChestHealing = "RoR2/Base/CategoryChest/iscCategoryChestHealing.asset";
        public static string iscCategoryChestUtility = "RoR2/Base/CategoryChest/iscCategoryChestUtility.asset";
        public static string iscChest1 = "RoR2/Base/Chest1/iscChest1.asset";
        public static string iscChest1Stealthed = "RoR2/Base/Chest1StealthedVariant/iscChest1Stealthed.asset";
        public static string iscChest2 = "RoR2/Base/Chest2/iscChest2.asset";
        public static string iscDuplicator = "RoR2/Base/Duplicator/iscDuplicator.asset";
        public static string iscDuplicatorLarge = "RoR2/Base/DuplicatorLarge/iscDuplicatorLarge.asset";
        public static string iscDuplicatorMilitary = "RoR2/Base/DuplicatorMilitary/iscDuplicatorMilitary.asset";
        public static string iscDuplicatorWild = "RoR2/Base/DuplicatorWild/iscDuplicatorWild.asset";
        public static string iscEquipmentBarrel = "RoR2/Base/EquipmentBarrel/iscEquipmentBarrel.asset";
        public static string iscGoldChest = "RoR2/Base/GoldChest/iscGoldChest.asset";
        public static string iscLunarChest = "RoR2/Base/LunarChest/iscLunarChest.asset";
        /// <summary>
        /// In Base the portal folders put the word Portal first, so iscMSPortal lives in PortalMS.
        /// iscVoidPortal in DLC1 follows the same rule, while DeepVoidPortal and EyePortal put it
        /// last.
        /// </summary>
        public static string iscGoldshoresPortal = "RoR2/Base/PortalGoldshores/iscGoldshoresPortal.asset";
        public static string iscMSPortal = "RoR2/Base/PortalMS/iscMSPortal.asset";
        public static string iscShopPortal = "RoR2/Base/PortalShop/iscShopPortal.asset";
        public static string iscRadarTower = "RoR2/Base/RadarTower/iscRadarTower.asset";
        public static string iscScrapper = "RoR2/Base/Scrapper/iscScrapper.asset";
        /// <summary>
        /// Most shrines come in threes sharing one folder: the plain file plus Sandy and Snowy
        /// variants. That holds here for blood and below for boss, chance, cleanse, combat and
        /// restack, while Healing and GoldshoresAccess have only the plain entry.
        /// </summary>
        public static string iscShrineBlood = "RoR2/Base/ShrineBlood/iscShrineBlood.asset";
        public static string iscShrineBloodSandy = "RoR2/Base/ShrineBlood/iscShrineBloodSandy.asset";
        public static string iscShrineBloodSnowy = "RoR2/Base/ShrineBlood/iscShrineBloodSnowy.asset";
        public static string iscShrineBoss = "RoR2/Base/ShrineBoss/iscShrineBoss.asset";
        public static string iscShrineBossSandy = "RoR2/Base/ShrineBoss/iscShrineBossSandy.asset";
        public static string iscShrineBossSnowy = "RoR2/Base/ShrineBoss/iscShrineBossSnowy.asset";
        public static string iscShrineChance = "RoR2/Base/ShrineChance/iscShrineChance.asset";
        public static string iscShrineChanceSandy = "RoR2/Base/ShrineChance/iscShrineChanceSandy.asset";
        public static string iscShrineChanceSnowy = "RoR2/Base/ShrineChance/iscShrineChanceSnowy.asset";
        public static string iscShrineCleanse = "RoR2/Base/ShrineCleanse/iscShrineCleanse.asset";
        public static string iscShrineCleanseSandy = "RoR2/Base/ShrineCleanse/iscShrineCleanseSandy.asset";
        public static string iscShrineCleanseSnowy = "RoR2/Base/ShrineCleanse/iscShrineCleanseSnowy.asset";
        public static string iscShrineCombat = "RoR2/Base/ShrineCombat/iscShrineCombat.asset";
        public static string iscShrineCombatSandy = "RoR2/Base/ShrineCombat/iscShrineCombatSandy.asset";
        public static string iscShrineCombatSnowy = "RoR2/Base/ShrineCombat/iscShrineCombatSnowy.asset";
        public static string iscShrineGoldshoresAccess = "RoR2/Base/ShrineGoldshoresAccess/iscShrineGoldshoresAccess.asset";
        public static string iscShrineHealing = "RoR2/Base/ShrineHealing/iscShrineHealing.asset";
        public static string iscShrineRestack = "RoR2/Base/ShrineRestack/iscShrineRestack.asset";
        public static string iscShrineRestackSandy = "RoR2/Base/ShrineRestack/iscShrineRestackSandy.asset";
        public static string iscShrineRestackSnowy = "RoR2/Base/ShrineRestack/iscShrineRestackSnowy.asset";
        /// <summary>
        /// All three teleporter entries share the plural Teleporters folder, and the lunar one also
        /// has a SkipCharge variant.
        /// </summary>
        public static string iscLunarTeleporter = "RoR2/Base/Teleporters/iscLunarTeleporter.asset";
        public static string iscLunarTeleporterSkipCharge = "RoR2/Base/Teleporters/iscLunarTeleporterSkipCharge.asset";
        public static string iscTeleporter = "RoR2/Base/Teleporters/iscTeleporter.asset";
        public static string iscTripleShop = "RoR2/Base/TripleShop/iscTripleShop.asset";
        public static string iscTripleShopEquipment = "RoR2/Base/TripleShopEquipment/iscTripleShopEquipment.asset";
        public static string iscTripleShopLarge = "RoR2/Base/TripleShopLarge/iscTripleShopLarge.asset";
        /// <summary>
        /// This path uses a lower-case goldshores folder, unlike PortalGoldshores and
        /// ShrineGoldshoresAccess above, and the string keeps that case as is.
        /// </summary>
        public static string iscGoldshoresBeacon = "RoR2/Base/goldshores/iscGoldshoresBeacon.asset";
        /// <summary>
        /// iscLemurianEgg is the only entry from the CU8 folder.
        /// </summary>
        public static string iscLemurianEgg = "RoR2/CU8/LemurianEgg/iscLemurianEgg.asset";
        public static string iscVoidRaidSafeWard = "RoR2/DLC1/VoidRaidCrab/iscVoidRaidSafeWard.asset";
        /// <summary>
        /// The three InfiniteTower entries share the deep folder
        /// GameModes/InfiniteTowerRun/ITAssets, and the two SafeWard ones differ by the
        /// AwaitingInteraction suffix.
        /// </summary>
        public static string iscInfiniteTowerPortal = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/iscInfiniteTowerPortal.asset";
        public static string iscInfiniteTowerSafeWard = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/iscInfiniteTowerSafeWard.asset";
        public static string iscInfiniteTowerSafeWardAwaitingInteraction = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/iscInfiniteTowerSafeWardAwaitingInteraction.asset";
        public static string iscCategoryChest2Damage = "RoR2/DLC1/CategoryChest2/iscCategoryChest2Damage.asset";
        public static string iscCategoryChest2Healing = "RoR2/DLC1/CategoryChest2/iscCategoryChest2Healing.asset";
        public static string iscCategoryChest2Utility = "RoR2/DLC1/CategoryChest2/iscCategoryChest2Utility.asset";
        /// <summary>
        /// The DeepVoidPortal and its battery each have their own folder, named like the file
        /// without isc.
        /// </summary>
        public static string iscDeepVoidPortal = "RoR2/DLC1/DeepVoidPortal/iscDeepVoidPortal.asset";
        public static string iscDeepVoidPortalBattery = "RoR2/DLC1/DeepVoidPortalBattery/iscDeepVoidPortalBattery.asset";
        public static string iscVoidPortal = "RoR2/DLC1/PortalVoid/iscVoidPortal.asset";
        public static string iscVoidCamp = "RoR2/DLC1/VoidCamp/iscVoidCamp.asset";
        /// <summary>
        /// The VoidChest folder holds two entries, the plain one and a SacrificeOn variant.
        /// </summary>
        public static string iscVoidChest = "RoR2/DLC1/VoidChest/iscVoidChest.asset";
        public static string iscVoidChestSacrificeOn = "RoR2/DLC1/VoidChest/iscVoidChestSacrificeOn.asset";
        public static string iscVoidCoinBarrel = "RoR2/DLC1/VoidCoinBarrel/iscVoidCoinBarrel.asset";
        public static string iscVoidOutroPortal = "RoR2/DLC1/VoidOutroPortal/iscVoidOutroPortal.asset";
        public static string iscVoidSuppressor = "RoR2/DLC1/VoidSuppressor/iscVoidSuppressor.asset";
        public static string iscVoidTriple = "RoR2/DLC1/VoidTriple/iscVoidTriple.asset";
        public static string iscFreeChest = "RoR2/DLC1/FreeChest/iscFreeChest.asset";
        /// <summary>
        /// iscLockboxVoid sits in TreasureCacheVoid, whose name does not follow the file name. The
        /// Junk entry iscLockbox below likewise sits in TreasureCache.
        /// </summary>
        public static string iscLockboxVoid = "RoR2/DLC1/TreasureCacheVoid/iscLockboxVoid.asset";
        /// <summary>
        /// The gauntlets folder name is lower-case and plural.
        /// </summary>
        public static string iscGauntletEntrance = "RoR2/DLC1/gauntlets/iscGauntletEntrance.asset";
        /// <summary>
        /// Apart from iscEventTrigger, which has its own EventTrigger folder, each DLC2 entry sits
        /// directly in RoR2/DLC2 with no subfolder.
        /// </summary>
        public static string iscEventTrigger = "RoR2/DLC2/EventTrigger/iscEventTrigger.asset";
        public static string iscGeode = "RoR2/DLC2/iscGeode.asset";
        public static string iscDestinationPortal = "RoR2/DLC2/iscDestinationPortal.asset";
        public static string iscColossusPortal = "RoR2/DLC2/iscColossusPortal.asset";
        /// <summary>
        /// The Halcyonite shrine has a plain entry and a Tier1 entry side by side.
        /// </summary>
        public static string iscShrineHalcyonite = "RoR2/DLC2/iscShrineHalcyonite.asset";
        public static string iscShrineHalcyoniteTier1 = "RoR2/DLC2/iscShrineHalcyoniteTier1.asset";
        public static string iscShrineColossusAccess = "RoR2/DLC2/iscShrineColossusAccess.asset";
        /// <summary>
        /// These seven DLC3 broken-drone entries sit in DLC3/Drones alongside the DroneDef entries
        /// of that folder. Each is named iscBroken plus the DroneDef field, such as
        /// iscBrokenJunkDrone for JunkDrone.
        /// </summary>
        public static string iscBrokenBombardmentDrone = "RoR2/DLC3/Drones/iscBrokenBombardmentDrone.asset";
        public static string iscBrokenCleanupDrone = "RoR2/DLC3/Drones/iscBrokenCleanupDrone.asset";
        public static string iscBrokenCopycatDrone = "RoR2/DLC3/Drones/iscBrokenCopycatDrone.asset";
        public static string iscBrokenHaulerDrone = "RoR2/DLC3/Drones/iscBrokenHaulerDrone.asset";
        public static string iscBrokenJailerDrone = "RoR2/DLC3/Drones/iscBrokenJailerDrone.asset";
        public static string iscBrokenJunkDrone = "RoR2/DLC3/Drones/iscBrokenJunkDrone.asset";
        public static string iscBrokenRechargeDrone = "RoR2/DLC3/Drones/iscBrokenRechargeDrone.asset";
        /// <summary>
        /// iscShrineCombatCollective sits directly in DLC3, apart from the Base ShrineCombat folder
        /// that holds the plain, Sandy and Snowy combat shrines.
        /// </summary>
        public static string iscShrineCombatCollective = "RoR2/DLC3/iscShrineCombatCollective.asset";
        /// <summary>
        /// The drone station, scrapper and shop entries each have their own folder, named after the
        /// file without isc.
        /// </summary>
        public static string iscDroneAssemblyStation = "RoR2/DLC3/DroneAssemblyStation/iscDroneAssemblyStation.asset";
        public static string iscDroneCombinerStation = "RoR2/DLC3/DroneCombinerStation/iscDroneCombinerStation.asset";
        public static string iscDroneScrapper = "RoR2/DLC3/DroneScrapper/iscDroneScrapper.asset";
        public static string iscTripleDroneShop = "RoR2/DLC3/TripleDroneShop/iscTripleDroneShop.asset";
        /// <summary>
        /// The folder for iscFriendUnitUnlock carries an extra Interactable word that the file name
        /// lacks.
        /// </summary>
        public static string iscFriendUnitUnlock = "RoR2/DLC3/FriendUnitUnlockInteractable/iscFriendUnitUnlock.asset";
        public static string iscEyePortal = "RoR2/DLC3/EyePortal/iscEyePortal.asset";
        public static string iscHardwareProgPortal = "RoR2/DLC3/iscHardwareProgPortal.asset";
        /// <summary>
        /// The file for this variant is iscHardwareProgPortal_Haunt, but the field drops the
        /// underscore, so the field name cannot be used to rebuild the path.
        /// </summary>
        public static string iscHardwareProgPortalHaunt = "RoR2/DLC3/iscHardwareProgPortal_Haunt.asset";
        public static string iscSolusPortalBackout = "RoR2/DLC3/iscSolusPortalBackout.asset";
        public static string iscSolusShopPortal = "RoR2/DLC3/iscSolusShopPortal.asset";
        /// <summary>
        /// iscTemporaryItemsShop sits in a TemporaryItemsDistributor folder whose name differs from
        /// the file's.
        /// </summary>
        public static string iscTemporaryItemsShop = "RoR2/DLC3/TemporaryItemsDistributor/iscTemporaryItemsShop.asset";
        public static string iscTrialMimicSpawner = "RoR2/DLC4/Mimic/iscTrialMimicSpawner.asset";
        /// <summary>
        /// Fog entries are spread over several folders: iscUltimaDreadFog here in DLC4, two in
        /// Totem, and three DreadFog entries in Wake further down.
        /// </summary>
        public static string iscUltimaDreadFog = "RoR2/DLC4/iscUltimaDreadFog.asset";
        /// <summary>
        /// These three entries share the ShadowRunner folder: the runner, a Defender and a V2 of
        /// the runner.
        /// </summary>
        public static string iscShadowRunner = "RoR2/DLC4/ShadowRunner/iscShadowRunner.asset";
        public static string iscShadowDefender = "RoR2/DLC4/ShadowRunner/iscShadowDefender.asset";
        public static string iscShadowRunnerV2 = "RoR2/DLC4/ShadowRunner/iscShadowRunnerV2.asset";
        public static string iscManifestFog = "RoR2/DLC4/Totem/iscManifestFog.asset";
        public static string iscSummonFog = "RoR2/DLC4/Totem/iscSummonFog.asset";
        public static string iscSacrificeMount = "RoR2/DLC4/WakeSacrifice/iscSacrificeMount.asset";
        public static string iscHollowChest = "RoR2/DLC4/HollowChest/iscHollowChest.asset";
        /// <summary>
        /// The ChampRush exit and entry portals sit directly in DLC4, listed exit first.
        /// </summary>
        public static string iscChampRushExitPortal = "RoR2/DLC4/iscChampRushExitPortal.asset";
        public static string iscChampRushPortal = "RoR2/DLC4/iscChampRushPortal.asset";
        public static string iscShrineCatastrophe = "RoR2/DLC4/ShrineCatastrophe/iscShrineCatastrophe.asset";
        public static string iscShrineCombatPoison = "RoR2/DLC4/iscShrineCombatPoison.asset";
        public static string iscBetterHallowedShrine = "RoR2/DLC4/iscBetterHallowedShrine.asset";
        public static string iscHallowedShrine = "RoR2/DLC4/iscHallowedShrine.asset";
        /// <summary>
        /// The ShrineCompulsion folder holds five entries: the shrine, its Rare variant, and three
        /// more. One of these, iscChest1StealthedQuest, has a plain counterpart iscChest1Stealthed
        /// that lives in Base.
        /// </summary>
        public static string iscShrineCompulsion = "RoR2/DLC4/ShrineCompulsion/iscShrineCompulsion.asset";
        public static string iscShrineCompulsionRare = "RoR2/DLC4/ShrineCompulsion/iscShrineCompulsionRare.asset";
        public static string iscChest1StealthedQuest = "RoR2/DLC4/ShrineCompulsion/iscChest1StealthedQuest.asset";
        public static string iscHauntedVendingMachine = "RoR2/DLC4/ShrineCompulsion/iscHauntedVendingMachine.asset";
        public static string iscShrineRestackQuest = "RoR2/DLC4/ShrineCompulsion/iscShrineRestackQuest.asset";
        public static string iscShrineDeath = "RoR2/DLC4/ShrineDeath/iscShrineDeath.asset";
        public static string iscShrineDread = "RoR2/DLC4/ShrineDread/iscShrineDread.asset";
        public static string iscChest1SadObjective = "RoR2/DLC4/iscChest1SadObjective.asset";
        /// <summary>
        /// The Trial entries sit directly in DLC4 and reuse Base and DLC1 names with a Trial
        /// prefix, such as iscTrialTripleShop beside the Base iscTripleShop. The trial portal set
        /// has Entry, EntryDanger and Exit files.
        /// </summary>
        public static string iscTrialCategoryChest2Damage = "RoR2/DLC4/iscTrialCategoryChest2Damage.asset";
        public static string iscTrialCategoryChestDamage = "RoR2/DLC4/iscTrialCategoryChestDamage.asset";
        public static string iscTrialTripleShop = "RoR2/DLC4/iscTrialTripleShop.asset";
        public static string iscTrialTripleShopLarge = "RoR2/DLC4/iscTrialTripleShopLarge.asset";
        public static string iscTrialPortalEntry = "RoR2/DLC4/iscTrialPortalEntry.asset";
        public static string iscTrialPortalEntryDanger = "RoR2/DLC4/iscTrialPortalEntryDanger.asset";
        public static string iscTrialPortalExit = "RoR2/DLC4/iscTrialPortalExit.asset";
        /// <summary>
        /// The DLC4/Wake folder holds seven entries. WakeGrave, WakeStop, WakeSacrifice and the
        /// Junk_DLC4 Wake folder hold related files under separate paths.
        /// </summary>
        public static string iscDreadFog = "RoR2/DLC4/Wake/iscDreadFog.asset";
        public static string iscDreadFogOptimized = "RoR2/DLC4/Wake/iscDreadFogOptimized.asset";
        public static string iscDreadFogSafeZone = "RoR2/DLC4/Wake/iscDreadFogSafeZone.asset";
        public static string iscPeaceFlower = "RoR2/DLC4/Wake/iscPeaceFlower.asset";
        public static string iscSignalFlare = "RoR2/DLC4/Wake/iscSignalFlare.asset";
        public static string iscWake = "RoR2/DLC4/Wake/iscWake.asset";
        public static string iscWakePage = "RoR2/DLC4/Wake/iscWakePage.asset";
        public static string iscWakeGrave = "RoR2/DLC4/WakeGrave/iscWakeGrave.asset";
        /// <summary>
        /// The file for this entry is iscWakeGrave_Turret, and, as with the Haunt portal, the field
        /// name drops the underscore.
        /// </summary>
        public static string iscWakeGraveTurret = "RoR2/DLC4/WakeGrave/iscWakeGrave_Turret.asset";
        public static string iscWakeStop = "RoR2/DLC4/WakeStop/iscWakeStop.asset";
        /// <summary>
        /// iscWarpGate lives in a CursedBook folder, and iscChestCamp sits two folders deep under
        /// sadism/sad1. Neither folder name echoes its file.
        /// </summary>
        public static string iscWarpGate = "RoR2/DLC4/CursedBook/iscWarpGate.asset";
        public static string iscChestCamp = "RoR2/DLC4/sadism/sad1/iscChestCamp.asset";
        /// <summary>
        /// The two Junk entries use folders named like Base ones, SquidTurret and TreasureCache.
        /// </summary>
        public static string iscSquidTurret = "RoR2/Junk/SquidTurret/iscSquidTurret.asset";
        public static string iscLockbox = "RoR2/Junk/TreasureCache/iscLockbox.asset";
        /// <summary>
        /// iscCommandChest is the only path here that sits directly under RoR2 without a Base, DLC
        /// or Junk segment.
        /// </summary>
        public static string iscCommandChest = "RoR2/CommandChest/iscCommandChest.asset";
        /// <summary>
        /// Four Junk_DLC4/Wake entries close the list, kept apart from the DLC4/Wake folder above.
        /// </summary>
        public static string iscCart = "RoR2/Junk_DLC4/Wake/iscCart.asset";
        public static string iscSafetyBuble = "RoR2/Junk_DLC4/Wake/iscSafetyBuble.asset";
        public static string iscStartBeacon = "RoR2/Junk_DLC4/Wake/iscStartBeacon.asset";
        public static string iscWakeController = "RoR2/Junk_DLC4/Wake/iscWakeController.asset";
    }
}
