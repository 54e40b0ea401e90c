namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class InspectDef
    {
        /// <summary>
        /// This entry sits in Base/Command, the same folder as the Command artifact path and the
        /// CommandArtifactExcludedItems table held in the sibling classes.
        /// </summary>
        public static string CommandCubePickupInspectDef = "RoR2/Base/Command/CommandCubePickupInspectDef.asset";

        public static string ArtifactShellInspectDef = "RoR2/Base/ArtifactShell/ArtifactShellInspectDef.asset";

        /// <summary>
        /// The Base broken-drone defs share Base/Drones, while the DLC3 drone defs further down use
        /// DLC3/Drones. Only the group segment separates the two sets.
        /// </summary>
        public static string Drone1BrokenInspectDef = "RoR2/Base/Drones/Drone1BrokenInspectDef.asset";

        public static string Drone2BrokenInspectDef = "RoR2/Base/Drones/Drone2BrokenInspectDef.asset";

        public static string EmergencyDroneBrokenInspectDef = "RoR2/Base/Drones/EmergencyDroneBrokenInspectDef.asset";

        public static string EquipmentDroneBrokenInspectDef = "RoR2/Base/Drones/EquipmentDroneBrokenInspectDef.asset";

        public static string FlameDroneBrokenInspectDef = "RoR2/Base/Drones/FlameDroneBrokenInspectDef.asset";

        public static string MegaDroneBrokenInspectDef = "RoR2/Base/Drones/MegaDroneBrokenInspectDef.asset";

        public static string MissileDroneBrokenInspectDef = "RoR2/Base/Drones/MissileDroneBrokenInspectDef.asset";

        public static string TurretBrokenInspectDef = "RoR2/Base/Drones/TurretBrokenInspectDef.asset";

        /// <summary>
        /// LockedMageInspectDef and ScavBackpackInspectDef sit in the Mage and Scav folders rather
        /// than folders named after the def.
        /// </summary>
        public static string LockedMageInspectDef = "RoR2/Base/Mage/LockedMageInspectDef.asset";

        public static string ScavBackpackInspectDef = "RoR2/Base/Scav/ScavBackpackInspectDef.asset";

        public static string ZiprailInspectDef = "RoR2/Base/Common/ZiprailInspectDef.asset";

        public static string Barrle1InspectDef = "RoR2/Base/Barrel1/Barrle1InspectDef.asset";

        public static string CasionChestInspectDef = "RoR2/Base/CasinoChest/CasionChestInspectDef.asset";

        /// <summary>
        /// The three Base category chests use Damage, Health and Utility, while their DLC1
        /// CategoryChest2 counterparts use Damage, Healing and Utility. Because the word differs, a
        /// DLC1 path can't be made by swapping the group segment.
        /// </summary>
        public static string DamageChestInspectDef = "RoR2/Base/CategoryChest/DamageChestInspectDef.asset";

        public static string HealthChestInspectDef = "RoR2/Base/CategoryChest/HealthChestInspectDef.asset";

        public static string UtilityChestInspectDef = "RoR2/Base/CategoryChest/UtilityChestInspectDef.asset";

        public static string Chest1InspectDef = "RoR2/Base/Chest1/Chest1InspectDef.asset";

        public static string CloakedChestInspectDef = "RoR2/Base/Chest1StealthedVariant/CloakedChestInspectDef.asset";

        public static string Chest2InspectDef = "RoR2/Base/Chest2/Chest2InspectDef.asset";

        /// <summary>
        /// Each of the four duplicator defs has its own folder (Duplicator, DuplicatorLarge,
        /// DuplicatorMilitary, DuplicatorWild), while the field names put the variant word first.
        /// </summary>
        public static string DuplicatorInspectDef = "RoR2/Base/Duplicator/DuplicatorInspectDef.asset";

        public static string LargeDuplicatorInspectDef = "RoR2/Base/DuplicatorLarge/LargeDuplicatorInspectDef.asset";

        public static string MilitaryDuplicatorInspectDef = "RoR2/Base/DuplicatorMilitary/MilitaryDuplicatorInspectDef.asset";

        public static string WildDuplicatorInspectDef = "RoR2/Base/DuplicatorWild/WildDuplicatorInspectDef.asset";

        public static string EquipmentBarrelInspectDef = "RoR2/Base/EquipmentBarrel/EquipmentBarrelInspectDef.asset";

        public static string GoldChestInspectDef = "RoR2/Base/GoldChest/GoldChestInspectDef.asset";

        public static string CauldronInspectDef = "RoR2/Base/LunarCauldrons/CauldronInspectDef.asset";

        public static string LunarChestInspectDef = "RoR2/Base/LunarChest/LunarChestInspectDef.asset";

        public static string LunarRecyclerInspectDef = "RoR2/Base/LunarRecycler/LunarRecyclerInspectDef.asset";

        public static string LunarShopTerminalInspectDef = "RoR2/Base/LunarShopTerminal/LunarShopTerminalInspectDef.asset";

        /// <summary>
        /// Folder and file names diverge here: MysteryItemInspectDef lives under MultiShopTerminal,
        /// so the folder can't be derived from the field.
        /// </summary>
        public static string MysteryItemInspectDef = "RoR2/Base/MultiShopTerminal/MysteryItemInspectDef.asset";

        /// <summary>
        /// This file name ends in InspectableDef rather than InspectDef, and the string must keep
        /// that exact ending.
        /// </summary>
        public static string NewtStatueInspectableDef = "RoR2/Base/NewtStatue/NewtStatueInspectableDef.asset";

        /// <summary>
        /// RadioTowerInspectDef is kept under the RadarTower folder; both words appear in the path
        /// as written.
        /// </summary>
        public static string RadioTowerInspectDef = "RoR2/Base/RadarTower/RadioTowerInspectDef.asset";

        public static string ScrapperInspectDef = "RoR2/Base/Scrapper/ScrapperInspectDef.asset";

        public static string ShrineOfBloodInspectDef = "RoR2/Base/ShrineBlood/ShrineOfBloodInspectDef.asset";

        public static string ShrineBossInspectDef = "RoR2/Base/ShrineBoss/ShrineBossInspectDef.asset";

        public static string ShrineChanceInspectDef = "RoR2/Base/ShrineChance/ShrineChanceInspectDef.asset";

        public static string ShrineCleanseInspectDef = "RoR2/Base/ShrineCleanse/ShrineCleanseInspectDef.asset";

        public static string ShrineCombatInspectDef = "RoR2/Base/ShrineCombat/ShrineCombatInspectDef.asset";

        /// <summary>
        /// ShrineGoldInspectDef sits under ShrineGoldshoresAccess, and LockboxInspectDef further
        /// down sits under TreasureCache. These are two more cases where folder and name differ.
        /// </summary>
        public static string ShrineGoldInspectDef = "RoR2/Base/ShrineGoldshoresAccess/ShrineGoldInspectDef.asset";

        public static string ShrineHealingInspectDef = "RoR2/Base/ShrineHealing/ShrineHealingInspectDef.asset";

        public static string ShrineRestackInspectDef = "RoR2/Base/ShrineRestack/ShrineRestackInspectDef.asset";

        public static string TimedChestInspectDef = "RoR2/Base/TimedChest/TimedChestInspectDef.asset";

        public static string LockboxInspectDef = "RoR2/Base/TreasureCache/LockboxInspectDef.asset";

        /// <summary>
        /// The entries from here to PortalDialerLaptopInspectDef use lowercase folder names
        /// (bazaar, frozenwall, goldshores, skymeadow), kept exactly as written.
        /// </summary>
        public static string SeerStationInspectDef = "RoR2/Base/bazaar/SeerStationInspectDef.asset";

        public static string HumanFanInspectDef = "RoR2/Base/frozenwall/HumanFanInspectDef.asset";

        public static string GoldshoreBeaconInspectDef = "RoR2/Base/goldshores/GoldshoreBeaconInspectDef.asset";

        public static string PortalDialerLaptopInspectDef = "RoR2/Base/skymeadow/PortalDialerLaptopInspectDef.asset";

        /// <summary>
        /// The two Base/UI entries break the naming pattern: one ends in FallbackDef and the other
        /// in InspectInfo, and both share the UI folder rather than a folder of their own.
        /// </summary>
        public static string MissingInspectInfoFallbackDef = "RoR2/Base/UI/MissingInspectInfoFallbackDef.asset";

        public static string UnknownItemInspectInfo = "RoR2/Base/UI/UnknownItemInspectInfo.asset";

        public static string Chest2DamageInspectDef = "RoR2/DLC1/CategoryChest2/Chest2DamageInspectDef.asset";

        public static string Chest2HealingInspectDef = "RoR2/DLC1/CategoryChest2/Chest2HealingInspectDef.asset";

        public static string Chest2UtilityInspectDef = "RoR2/DLC1/CategoryChest2/Chest2UtilityInspectDef.asset";

        public static string OptionPIckupInspectDef = "RoR2/DLC1/OptionPickup/OptionPIckupInspectDef.asset";

        public static string VoidChestInspectDef = "RoR2/DLC1/VoidChest/VoidChestInspectDef.asset";

        public static string VoidTripleInspectDef = "RoR2/DLC1/VoidTriple/VoidTripleInspectDef.asset";

        /// <summary>
        /// LockboxVoidInspectDef sits under TreasureCacheVoid, just as the Base lockbox def sits
        /// under TreasureCache.
        /// </summary>
        public static string LockboxVoidInspectDef = "RoR2/DLC1/TreasureCacheVoid/LockboxVoidInspectDef.asset";

        /// <summary>
        /// All six DLC2 entries sit directly under RoR2/DLC2 with no subfolder, so their paths have
        /// one segment fewer than most Base entries.
        /// </summary>
        public static string GeodeInspectDef = "RoR2/DLC2/GeodeInspectDef.asset";

        public static string LemurianEggInspectDef = "RoR2/DLC2/LemurianEggInspectDef.asset";

        public static string AurelioniteFragmentInspectDef = "RoR2/DLC2/AurelioniteFragmentInspectDef.asset";

        public static string ShrineHalcyoniteInspectDef = "RoR2/DLC2/ShrineHalcyoniteInspectDef.asset";

        public static string ShrineColossusInspectDef = "RoR2/DLC2/ShrineColossusInspectDef.asset";

        public static string ShrineRebirthInspectDef = "RoR2/DLC2/ShrineRebirthInspectDef.asset";

        /// <summary>
        /// The ten DLC3 broken-drone defs share DLC3/Drones. The DT-prefixed entries are separate
        /// files from HaulerDroneBrokenInspectDef despite the similar names.
        /// </summary>
        public static string BombardmentDroneBrokenInspectDef = "RoR2/DLC3/Drones/BombardmentDroneBrokenInspectDef.asset";

        public static string CleanupDroneBrokenInspectDef = "RoR2/DLC3/Drones/CleanupDroneBrokenInspectDef.asset";

        public static string CopycatDroneBrokenInspectDef = "RoR2/DLC3/Drones/CopycatDroneBrokenInspectDef.asset";

        public static string DTGunnerDroneBrokenInspectDef = "RoR2/DLC3/Drones/DTGunnerDroneBrokenInspectDef.asset";

        public static string DTHaulerDroneBrokenInspectDef = "RoR2/DLC3/Drones/DTHaulerDroneBrokenInspectDef.asset";

        public static string DTHealingDroneBrokenInspectDef = "RoR2/DLC3/Drones/DTHealingDroneBrokenInspectDef.asset";

        public static string HaulerDroneBrokenInspectDef = "RoR2/DLC3/Drones/HaulerDroneBrokenInspectDef.asset";

        public static string JailerDroneBrokenInspectDef = "RoR2/DLC3/Drones/JailerDroneBrokenInspectDef.asset";

        public static string JunkDroneBrokenInspectDef = "RoR2/DLC3/Drones/JunkDroneBrokenInspectDef.asset";

        public static string RechargeDroneBrokenInspectDef = "RoR2/DLC3/Drones/RechargeDroneBrokenInspectDef.asset";

        /// <summary>
        /// AccessCodesNodeInspectableDef and CoinSlotStatueStatueInspectableDef use the
        /// InspectableDef ending, and BrokenRobotInspectDef sits under BrokenHAND. Neither the
        /// ending nor the folder can be assumed from the field name.
        /// </summary>
        public static string AccessCodesNodeInspectableDef = "RoR2/DLC3/AccessCodesNode/AccessCodesNodeInspectableDef.asset";

        public static string BrokenRobotInspectDef = "RoR2/DLC3/BrokenHAND/BrokenRobotInspectDef.asset";

        public static string CoinSlotStatueStatueInspectableDef = "RoR2/DLC3/CoinSlot/CoinSlotStatueStatueInspectableDef.asset";

        /// <summary>
        /// ShrineCombatCollectiveInspectDef and DroneVendorInspectDef sit directly under DLC3
        /// without a subfolder, unlike their neighbours.
        /// </summary>
        public static string ShrineCombatCollectiveInspectDef = "RoR2/DLC3/ShrineCombatCollectiveInspectDef.asset";

        public static string DrifterBagChestInspectDef = "RoR2/DLC3/DrifterBagChest/DrifterBagChestInspectDef.asset";

        public static string DroneAssemblyInspectDef = "RoR2/DLC3/DroneAssemblyStation/DroneAssemblyInspectDef.asset";

        public static string DroneCombinerInspectDef = "RoR2/DLC3/DroneCombinerStation/DroneCombinerInspectDef.asset";

        public static string DroneScrapperInspectDef = "RoR2/DLC3/DroneScrapper/DroneScrapperInspectDef.asset";

        public static string DroneVendorInspectDef = "RoR2/DLC3/DroneVendorInspectDef.asset";

        /// <summary>
        /// idFriendUnitUnlock and idMealPrep use an id prefix instead of the InspectDef suffix. A
        /// search for InspectDef finds neither them nor the other id entries in DLC4.
        /// </summary>
        public static string idFriendUnitUnlock = "RoR2/DLC3/FriendUnitUnlockInteractable/idFriendUnitUnlock.asset";

        public static string idMealPrep = "RoR2/DLC3/MealPrep/idMealPrep.asset";

        /// <summary>
        /// The Cube, Orb and Pyramid pedestal defs all live in PowerOrbPedestal, and the shield
        /// tank lives in PowerOrbShieldTank. The folder name says Orb even for the Cube and Pyramid
        /// files.
        /// </summary>
        public static string PowerCubePedestalInspectDef = "RoR2/DLC3/PowerOrbPedestal/PowerCubePedestalInspectDef.asset";

        public static string PowerOrbPedestalInspectDef = "RoR2/DLC3/PowerOrbPedestal/PowerOrbPedestalInspectDef.asset";

        public static string PowerPyramidPedestalInspectDef = "RoR2/DLC3/PowerOrbPedestal/PowerPyramidPedestalInspectDef.asset";

        public static string PowerShieldTankInspectDef = "RoR2/DLC3/PowerOrbShieldTank/PowerShieldTankInspectDef.asset";

        public static string SolusVendorShrineInspectDef = "RoR2/DLC3/SolusVendorShrine/SolusVendorShrineInspectDef.asset";

        public static string TemporaryItemDistributorInspectDef = "RoR2/DLC3/TemporaryItemsDistributor/TemporaryItemDistributorInspectDef.asset";

        /// <summary>
        /// UnknownDroneInspectInfo in DLC3/UI parallels UnknownItemInspectInfo in Base/UI, and both
        /// share the InspectInfo ending.
        /// </summary>
        public static string UnknownDroneInspectInfo = "RoR2/DLC3/UI/UnknownDroneInspectInfo.asset";

        /// <summary>
        /// idWakeGrave sits under LynxGhostTurret. The Wake-named entries are spread across
        /// LynxGhostTurret, WakeSacrifice, Wake and WakeStop, plus HelpWakeInspectDef directly
        /// under DLC4.
        /// </summary>
        public static string idWakeGrave = "RoR2/DLC4/LynxGhostTurret/idWakeGrave.asset";

        public static string idWakeSacrifice = "RoR2/DLC4/WakeSacrifice/idWakeSacrifice.asset";

        /// <summary>
        /// The Hallowed, Page, Trial and Cursed potential defs sit directly under DLC4, while
        /// WakePotentialInspectDef and UltimaPotentialInspectDef further down each have a folder.
        /// </summary>
        public static string HallowedPotentialInspectDef = "RoR2/DLC4/HallowedPotentialInspectDef.asset";

        public static string PagePotentialHiddenInspectDef = "RoR2/DLC4/PagePotentialHiddenInspectDef.asset";

        public static string PagePotentialInspectDef = "RoR2/DLC4/PagePotentialInspectDef.asset";

        public static string TrialPotentialBlessingInspectDef = "RoR2/DLC4/TrialPotentialBlessingInspectDef.asset";

        public static string TrialPotentialInitialInspectDef = "RoR2/DLC4/TrialPotentialInitialInspectDef.asset";

        public static string ChampRushAltarInspectDef = "RoR2/DLC4/ChampRushAltarInspectDef.asset";

        public static string ChaosModeActivatorInspectDef = "RoR2/DLC4/ChaosModeActivatorInspectDef.asset";

        public static string CursedPotentialInspectDef = "RoR2/DLC4/CursedPotentialInspectDef.asset";

        public static string HelpWakeInspectDef = "RoR2/DLC4/HelpWakeInspectDef.asset";

        public static string HollowChestInspectDef = "RoR2/DLC4/HollowChest/HollowChestInspectDef.asset";

        public static string SconceInspectDef = "RoR2/DLC4/Sconce/SconceInspectDef.asset";

        public static string ShrineCatastropheInspectDef = "RoR2/DLC4/ShrineCatastrophe/ShrineCatastropheInspectDef.asset";

        public static string ShrineCombatPoisonInspectDef = "RoR2/DLC4/ShrineCombatPoisonInspectDef.asset";

        /// <summary>
        /// idHallowedCauldron, idHallowingShrineDeath and idHallowingShrineLife sit directly under
        /// DLC4, each as a separate file.
        /// </summary>
        public static string idHallowedCauldron = "RoR2/DLC4/idHallowedCauldron.asset";

        public static string idHallowingShrineDeath = "RoR2/DLC4/idHallowingShrineDeath.asset";

        public static string idHallowingShrineLife = "RoR2/DLC4/idHallowingShrineLife.asset";

        /// <summary>
        /// The three ShrineCompulsion defs share one folder; the NotPresent and Reroll variants are
        /// separate files from the base def.
        /// </summary>
        public static string ShrineCompulsionInspectDef = "RoR2/DLC4/ShrineCompulsion/ShrineCompulsionInspectDef.asset";

        public static string ShrineCompulsionNotPresentInspectDef = "RoR2/DLC4/ShrineCompulsion/ShrineCompulsionNotPresentInspectDef.asset";

        public static string ShrineCompulsionRerollInspectDef = "RoR2/DLC4/ShrineCompulsion/ShrineCompulsionRerollInspectDef.asset";

        /// <summary>
        /// ShrineOfDeathInspectDef is under ShrineDeath, so the folder drops the "Of" that the file
        /// name keeps.
        /// </summary>
        public static string ShrineOfDeathInspectDef = "RoR2/DLC4/ShrineDeath/ShrineOfDeathInspectDef.asset";

        public static string ShrineDreadInspectDef = "RoR2/DLC4/ShrineDread/ShrineDreadInspectDef.asset";

        public static string TrialGongInspectDef = "RoR2/DLC4/TrialGong/TrialGongInspectDef.asset";

        public static string idWakeAltar = "RoR2/DLC4/Wake/idWakeAltar.asset";

        public static string idWakeAltarPage = "RoR2/DLC4/Wake/idWakeAltarPage.asset";

        public static string WakePotentialInspectDef = "RoR2/DLC4/Wake/WakePotentialInspectDef.asset";

        public static string idWakeStop = "RoR2/DLC4/WakeStop/idWakeStop.asset";

        /// <summary>
        /// CursedBookPickupInspectDef and idWarpGate share the CursedBook folder, though only one
        /// of them is named for it.
        /// </summary>
        public static string CursedBookPickupInspectDef = "RoR2/DLC4/CursedBook/CursedBookPickupInspectDef.asset";

        public static string idWarpGate = "RoR2/DLC4/CursedBook/idWarpGate.asset";

        public static string UnlockableAcolyteInspectDef = "RoR2/DLC4/champrush/UnlockableAcolyteInspectDef.asset";

        /// <summary>
        /// The ultima and champrush folder names are lowercase and are kept as written.
        /// </summary>
        public static string UltimaPotentialInspectDef = "RoR2/DLC4/ultima/UltimaPotentialInspectDef.asset";

        /// <summary>
        /// The last entry is the only one in the Junk_DLC4 group, and its field and file names both
        /// begin in lowercase.
        /// </summary>
        public static string cartInspectDef = "RoR2/Junk_DLC4/Cart/cartInspectDef.asset";

    }
}
