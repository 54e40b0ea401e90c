namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ExplicitPickupDropTable
    {
        /// <summary>
        /// Neither this entry nor several below carry the dt prefix: pdtUnscrappableItems, the
        /// Excluded... entries and the ...PickupDroneTable entries lack it. Filtering fields by
        /// prefix therefore misses some drop tables.
        /// </summary>
        public static string CommandArtifactExcludedItems = "RoR2/Base/Command/CommandArtifactExcludedItems.asset";

        /// <summary>
        /// Boss tables follow dtBoss&lt;Name&gt;, but folders don't always match. dtBossGrandParent
        /// sits under Grandparent, and dtBossTitanGold shares the Titan folder with dtBossTitan.
        /// </summary>
        public static string dtBossBeetleQueen = "RoR2/Base/BeetleQueen/dtBossBeetleQueen.asset";

        /// <summary>
        /// Both Brother entries share the Base/Brother folder and differ only by the HasEquipment
        /// suffix, which appears in the field and file names alike.
        /// </summary>
        public static string dtBrotherItemGift = "RoR2/Base/Brother/dtBrotherItemGift.asset";

        public static string dtBrotherItemGiftHasEquipment = "RoR2/Base/Brother/dtBrotherItemGiftHasEquipment.asset";

        public static string dtBossClayBoss = "RoR2/Base/ClayBoss/dtBossClayBoss.asset";

        public static string dtBossElectricWorm = "RoR2/Base/ElectricWorm/dtBossElectricWorm.asset";

        public static string dtBossGrandParent = "RoR2/Base/Grandparent/dtBossGrandParent.asset";

        public static string dtBossGravekeeper = "RoR2/Base/Gravekeeper/dtBossGravekeeper.asset";

        public static string dtBossImpBoss = "RoR2/Base/ImpBoss/dtBossImpBoss.asset";

        public static string dtBossMagmaWorm = "RoR2/Base/MagmaWorm/dtBossMagmaWorm.asset";

        public static string dtBossRoboBallBoss = "RoR2/Base/RoboBallBoss/dtBossRoboBallBoss.asset";

        public static string dtBossTitan = "RoR2/Base/Titan/dtBossTitan.asset";

        public static string dtBossTitanGold = "RoR2/Base/Titan/dtBossTitanGold.asset";

        public static string dtBossVagrant = "RoR2/Base/Vagrant/dtBossVagrant.asset";

        public static string pdtUnscrappableItems = "RoR2/Base/Scrapper/pdtUnscrappableItems.asset";

        public static string dtPearls = "RoR2/Base/ShrineCleanse/dtPearls.asset";

        /// <summary>
        /// This entry and dtArtifactKey22 point at files with the same name, dtArtifactKey.asset,
        /// in different folders (Base/artifactworld versus DLC2/artifactworld03). Only the field
        /// name tells them apart in code.
        /// </summary>
        public static string dtArtifactKey = "RoR2/Base/artifactworld/dtArtifactKey.asset";

        /// <summary>
        /// The fire and ice ring tables share the goolake folder, whose lowercase name is kept as
        /// written.
        /// </summary>
        public static string dtFireRing = "RoR2/Base/goolake/dtFireRing.asset";

        public static string dtIceRing = "RoR2/Base/goolake/dtIceRing.asset";

        public static string dtBossMegaConstruct = "RoR2/DLC1/MajorAndMinorConstruct/dtBossMegaConstruct.asset";

        public static string dtBossVoidMegaCrab = "RoR2/DLC1/VoidMegaCrab/dtBossVoidMegaCrab.asset";

        /// <summary>
        /// Unlike the other DLC1 entries, this path runs through Common/DropTables rather than a
        /// folder named after the table.
        /// </summary>
        public static string dtVoidCoin = "RoR2/DLC1/Common/DropTables/dtVoidCoin.asset";

        public static string dtArtifactKey22 = "RoR2/DLC2/artifactworld03/dtArtifactKey.asset";

        public static string ExcludedItemsCleanupDroneDropTable = "RoR2/DLC3/Drones/ExcludedItemsCleanupDroneDropTable.asset";

        public static string dtBossSolusAmalgamator = "RoR2/DLC3/SolusAmalgamator/dtBossSolusAmalgamator.asset";

        public static string dtBossVultureHunter = "RoR2/DLC3/VultureHunter/dtBossVultureHunter.asset";

        /// <summary>
        /// DLC3 paths vary in depth: DroneVendorPickupDroneTable sits directly under DLC3 while its
        /// neighbours have a subfolder, so a path can't be rebuilt from group and name.
        /// </summary>
        public static string dtPowerKeyDropTable = "RoR2/DLC3/CoinSlot/dtPowerKeyDropTable.asset";

        public static string ExcludedItemsDropTable = "RoR2/DLC3/DroneAssemblyStation/ExcludedItemsDropTable.asset";

        public static string DroneScrapperPickupDroneTable = "RoR2/DLC3/DroneScrapper/DroneScrapperPickupDroneTable.asset";

        public static string DroneVendorPickupDroneTable = "RoR2/DLC3/DroneVendorPickupDroneTable.asset";

        public static string dtTripleDroneShopBlacklist = "RoR2/DLC3/TripleDroneShop/dtTripleDroneShopBlacklist.asset";

        /// <summary>
        /// The three food tiers differ only in the trailing digit of field and file, and all live
        /// under MealPrep.
        /// </summary>
        public static string dtFoodTier1 = "RoR2/DLC3/MealPrep/dtFoodTier1.asset";

        public static string dtFoodTier2 = "RoR2/DLC3/MealPrep/dtFoodTier2.asset";

        public static string dtFoodTier3 = "RoR2/DLC3/MealPrep/dtFoodTier3.asset";

        public static string dtSolusVendorKeyBlacklist = "RoR2/DLC3/SolusVendorShrine/dtSolusVendorKeyBlacklist.asset";

        public static string dtSolusVendorMaxTradesWhitelist = "RoR2/DLC3/SolusVendorShrine/dtSolusVendorMaxTradesWhitelist.asset";

        public static string dtTempHoof = "RoR2/DLC3/conduitcanyon/dtTempHoof.asset";

        public static string dtBossBigMush = "RoR2/DLC4/BigMush/dtBossBigMush.asset";

        public static string dtProvEncounterReward = "RoR2/DLC4/dtProvEncounterReward.asset";

        /// <summary>
        /// dtReaperBoss and dtReaperBossExplicit, further down, are separate files in separate
        /// folders: ReaperBoss and champrush.
        /// </summary>
        public static string dtReaperBoss = "RoR2/DLC4/ReaperBoss/dtReaperBoss.asset";

        public static string dtTotem = "RoR2/DLC4/Totem/dtTotem.asset";

        public static string dtCursedItemTableCalm = "RoR2/DLC4/dtCursedItemTableCalm.asset";

        public static string dtCursedItemTableVexed = "RoR2/DLC4/dtCursedItemTableVexed.asset";

        /// <summary>
        /// The four ShrineDread tables (Agility, Damage, Support, Utility) share one folder and one
        /// naming pattern.
        /// </summary>
        public static string dtShrineDreadAgility = "RoR2/DLC4/ShrineDread/dtShrineDreadAgility.asset";

        public static string dtShrineDreadDamage = "RoR2/DLC4/ShrineDread/dtShrineDreadDamage.asset";

        public static string dtShrineDreadSupport = "RoR2/DLC4/ShrineDread/dtShrineDreadSupport.asset";

        public static string dtShrineDreadUtility = "RoR2/DLC4/ShrineDread/dtShrineDreadUtility.asset";

        public static string dtChest1SadObjective = "RoR2/DLC4/dtChest1SadObjective.asset";

        public static string dtGoldChestSad = "RoR2/DLC4/dtGoldChestSad.asset";

        public static string dtLockboxSadObjective = "RoR2/DLC4/dtLockboxSadObjective.asset";

        public static string dtLockboxSoulObjective = "RoR2/DLC4/dtLockboxSoulObjective.asset";

        public static string dtWakeCursedBookOnly = "RoR2/DLC4/Wake/dtWakeCursedBookOnly.asset";

        public static string dtCursedBook = "RoR2/DLC4/CursedBook/dtCursedBook.asset";

        public static string dtReaperBossExplicit = "RoR2/DLC4/champrush/dtReaperBossExplicit.asset";

        public static string dtRentalsAllDrinks = "RoR2/DLC4/dtRentalsAllDrinks.asset";

        public static string dtRentalsAllKeys = "RoR2/DLC4/dtRentalsAllKeys.asset";

        /// <summary>
        /// Most fields from here on drop the underscore in the file name. For example,
        /// dtSad1RedItemsBreakTheTargets points at dtSad1RedItems_BreakTheTargets.asset, so match
        /// files by the path string, not the field name.
        /// </summary>
        public static string dtSad1RedItemsBreakTheTargets = "RoR2/DLC4/sadism/sad1/dtSad1RedItems_BreakTheTargets.asset";

        public static string dtSad1RentalsExplicitBreakTheTargets = "RoR2/DLC4/sadism/sad1/dtSad1RentalsExplicit_BreakTheTargets.asset";

        /// <summary>
        /// Money, Money2 and Money3 are three distinct files; each numeric suffix follows the
        /// underscore in the file name.
        /// </summary>
        public static string dtSad1RentalsExplicitMoney = "RoR2/DLC4/sadism/sad1/dtSad1RentalsExplicit_Money.asset";

        public static string dtSad1RentalsExplicitMoney2 = "RoR2/DLC4/sadism/sad1/dtSad1RentalsExplicit_Money2.asset";

        public static string dtSad1RentalsExplicitMoney3 = "RoR2/DLC4/sadism/sad1/dtSad1RentalsExplicit_Money3.asset";

        public static string dtSad1RentalsExplicitOpenChests = "RoR2/DLC4/sadism/sad1/dtSad1RentalsExplicit_OpenChests.asset";

        public static string dtSoul1RentalsExplicit = "RoR2/DLC4/soul/soul1/dtSoul1RentalsExplicit.asset";

        public static string dtSoul1RentalsExplicitRare = "RoR2/DLC4/soul/soul1/dtSoul1RentalsExplicit_Rare.asset";

        /// <summary>
        /// The six survival entries pair a Greens and a Whites table for each of MonstersOffMap,
        /// ProcCity and Umbra, all under survival/surv2.
        /// </summary>
        public static string dtSurvRentalsGreensMonstersOffMap = "RoR2/DLC4/survival/surv2/dtSurvRentalsGreens_MonstersOffMap.asset";

        public static string dtSurvRentalsWhitesMonstersOffMap = "RoR2/DLC4/survival/surv2/dtSurvRentalsWhites_MonstersOffMap.asset";

        public static string dtSurvRentalsGreensProcCity = "RoR2/DLC4/survival/surv2/dtSurvRentalsGreens_ProcCity.asset";

        public static string dtSurvRentalsWhitesProcCity = "RoR2/DLC4/survival/surv2/dtSurvRentalsWhites_ProcCity.asset";

        public static string dtSurvRentalsGreensUmbra = "RoR2/DLC4/survival/surv2/dtSurvRentalsGreens_Umbra.asset";

        public static string dtSurvRentalsWhitesUmbra = "RoR2/DLC4/survival/surv2/dtSurvRentalsWhites_Umbra.asset";

    }
}
