/*
 * Gathers the asset path strings of drop tables, one public static field per table, so callers can
 * refer to a path by field name instead of repeating the literal. The paths are grouped by their
 * second segment: Base first, then DLC1 through DLC4, with one path sitting directly under the
 * root. Each value is a plain string, and nothing here loads or checks the asset at that path.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class BasicPickupDropTable
    {
        /// <summary>
        /// The three monster team tables share one folder and differ only in the tier digit, so a
        /// tier number maps to a path by changing that digit alone.
        /// </summary>
        public static string dtMonsterTeamTier1Item = "RoR2/Base/MonsterTeamGainsItems/dtMonsterTeamTier1Item.asset";
        public static string dtMonsterTeamTier2Item = "RoR2/Base/MonsterTeamGainsItems/dtMonsterTeamTier2Item.asset";
        public static string dtMonsterTeamTier3Item = "RoR2/Base/MonsterTeamGainsItems/dtMonsterTeamTier3Item.asset";
        public static string dtSacrificeArtifact = "RoR2/Base/Sacrifice/dtSacrificeArtifact.asset";
        /// <summary>
        /// These AI-safe variants live in the same Common folder as the plain tier tables further
        /// down. Only the AISafe part of the name tells them apart, so picking the wrong field
        /// selects the other table.
        /// </summary>
        public static string dtAISafeTier1Item = "RoR2/Base/Common/dtAISafeTier1Item.asset";
        public static string dtAISafeTier2Item = "RoR2/Base/Common/dtAISafeTier2Item.asset";
        public static string dtAISafeTier3Item = "RoR2/Base/Common/dtAISafeTier3Item.asset";
        public static string dtEquipment = "RoR2/Base/Common/dtEquipment.asset";
        public static string dtTier1Item = "RoR2/Base/Common/dtTier1Item.asset";
        public static string dtTier2Item = "RoR2/Base/Common/dtTier2Item.asset";
        public static string dtTier3Item = "RoR2/Base/Common/dtTier3Item.asset";
        public static string dtVoidChest = "RoR2/Base/Common/dtVoidChest.asset";
        public static string dtCasinoChest = "RoR2/Base/CasinoChest/dtCasinoChest.asset";
        public static string dtSmallChestDamage = "RoR2/Base/CategoryChest/dtSmallChestDamage.asset";
        public static string dtSmallChestHealing = "RoR2/Base/CategoryChest/dtSmallChestHealing.asset";
        public static string dtSmallChestUtility = "RoR2/Base/CategoryChest/dtSmallChestUtility.asset";
        public static string dtChest1 = "RoR2/Base/Chest1/dtChest1.asset";
        public static string dtChest2 = "RoR2/Base/Chest2/dtChest2.asset";
        /// <summary>
        /// Duplicator tiers sit in three differently named folders (Duplicator, DuplicatorLarge,
        /// DuplicatorMilitary), so a tier's path cannot be built from its number and must be read
        /// from its field.
        /// </summary>
        public static string dtDuplicatorTier1 = "RoR2/Base/Duplicator/dtDuplicatorTier1.asset";
        public static string dtDuplicatorTier2 = "RoR2/Base/DuplicatorLarge/dtDuplicatorTier2.asset";
        public static string dtDuplicatorTier3 = "RoR2/Base/DuplicatorMilitary/dtDuplicatorTier3.asset";
        public static string dtDuplicatorWild = "RoR2/Base/DuplicatorWild/dtDuplicatorWild.asset";
        public static string dtGoldChest = "RoR2/Base/GoldChest/dtGoldChest.asset";
        public static string dtLunarChest = "RoR2/Base/LunarChest/dtLunarChest.asset";
        public static string dtShrineChance = "RoR2/Base/ShrineChance/dtShrineChance.asset";
        public static string dtLockbox = "RoR2/Base/TreasureCache/dtLockbox.asset";
        /// <summary>
        /// The InfiniteTowerRun tables sit three folders deeper than the rest, under
        /// GameModes/InfiniteTowerRun/ITAssets.
        /// </summary>
        public static string dtITBossWave = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dtITBossWave.asset";
        public static string dtITDefaultWave = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dtITDefaultWave.asset";
        public static string dtITLunar = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dtITLunar.asset";
        public static string dtITSpecialBossWave = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dtITSpecialBossWave.asset";
        public static string dtITVoid = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dtITVoid.asset";
        public static string dtCategoryChest2Damage = "RoR2/DLC1/CategoryChest2/dtCategoryChest2Damage.asset";
        public static string dtCategoryChest2Healing = "RoR2/DLC1/CategoryChest2/dtCategoryChest2Healing.asset";
        public static string dtCategoryChest2Utility = "RoR2/DLC1/CategoryChest2/dtCategoryChest2Utility.asset";
        public static string dtVoidCamp = "RoR2/DLC1/VoidCamp/dtVoidCamp.asset";
        public static string dtVoidTriple = "RoR2/DLC1/VoidTriple/dtVoidTriple.asset";
        public static string dtVoidLockbox = "RoR2/DLC1/TreasureCacheVoid/dtVoidLockbox.asset";
        /// <summary>
        /// These two fields keep the asset names, which lack the dt prefix, so field names follow
        /// the files rather than one shared naming scheme.
        /// </summary>
        public static string AurelioniteHeartPickupDropTable = "RoR2/DLC2/AurelioniteHeartPickupDropTable.asset";
        public static string GeodeRewardDropTable = "RoR2/DLC2/GeodeRewardDropTable.asset";
        public static string dtShrineHalcyoniteTier1 = "RoR2/DLC2/dtShrineHalcyoniteTier1.asset";
        /// <summary>
        /// The field name drops the underscore of the file name: dtShrineHalcyoniteTier1Stage1
        /// points to dtShrineHalcyoniteTier1_Stage1.asset. The Tier2 and Tier3 stage fields follow
        /// the same pattern.
        /// </summary>
        public static string dtShrineHalcyoniteTier1Stage1 = "RoR2/DLC2/dtShrineHalcyoniteTier1_Stage1.asset";
        public static string dtShrineHalcyoniteTier2 = "RoR2/DLC2/dtShrineHalcyoniteTier2.asset";
        public static string dtShrineHalcyoniteTier2Stage1 = "RoR2/DLC2/dtShrineHalcyoniteTier2_Stage1.asset";
        public static string dtShrineHalcyoniteTier3 = "RoR2/DLC2/dtShrineHalcyoniteTier3.asset";
        public static string dtShrineHalcyoniteTier3Stage1 = "RoR2/DLC2/dtShrineHalcyoniteTier3_Stage1.asset";
        public static string dtChanceDoll = "RoR2/DLC2/Items/ExtraShrineItem/dtChanceDoll.asset";
        public static string dtSonorousEcho = "RoR2/DLC2/Items/ItemDropChanceOnKill/dtSonorousEcho.asset";
        public static string dtSalvage = "RoR2/DLC3/Drifter/dtSalvage.asset";
        public static string dtJunkDrone = "RoR2/DLC3/Drones/dtJunkDrone.asset";
        public static string dtSolusHeart = "RoR2/DLC3/SolusHeart/dtSolusHeart.asset";
        public static string dtDrifterBagChest = "RoR2/DLC3/DrifterBagChest/dtDrifterBagChest.asset";
        public static string dtTemporaryItemsDistributor = "RoR2/DLC3/TemporaryItemsDistributor/dtTemporaryItemsDistributor.asset";
        public static string dtCursedItemTable = "RoR2/DLC4/dtCursedItemTable.asset";
        public static string dtHexItemTable = "RoR2/DLC4/dtHexItemTable.asset";
        public static string dtUncursedCursedItemTable = "RoR2/DLC4/dtUncursedCursedItemTable.asset";
        public static string dtAISafeCursedItem = "RoR2/DLC4/dtAISafeCursedItem.asset";
        public static string dtPageOnly = "RoR2/DLC4/dtPageOnly.asset";
        /// <summary>
        /// The altar tables run from Level0 to Level3, four entries, and all of them are in the
        /// SpawnAltar folder.
        /// </summary>
        public static string dtLevel0SpawnAltarDropTable = "RoR2/DLC4/SpawnAltar/dtLevel0SpawnAltarDropTable.asset";
        public static string dtLevel1SpawnAltarDropTable = "RoR2/DLC4/SpawnAltar/dtLevel1SpawnAltarDropTable.asset";
        public static string dtLevel2SpawnAltarDropTable = "RoR2/DLC4/SpawnAltar/dtLevel2SpawnAltarDropTable.asset";
        public static string dtLevel3SpawnAltarDropTable = "RoR2/DLC4/SpawnAltar/dtLevel3SpawnAltarDropTable.asset";
        public static string dtHollowChest = "RoR2/DLC4/HollowChest/dtHollowChest.asset";
        /// <summary>
        /// The cauldron tables use a bdt prefix in both the field and the file. The grade suffix
        /// loses its underscore in the field, as in bdtHallowedCauldronHighGrade for
        /// bdtHallowedCauldron_HighGrade.asset. The grades are listed alphabetically: High, Low,
        /// Max, Medium.
        /// </summary>
        public static string bdtHallowedCauldron = "RoR2/DLC4/bdtHallowedCauldron.asset";
        public static string bdtHallowedCauldronHighGrade = "RoR2/DLC4/bdtHallowedCauldron_HighGrade.asset";
        public static string bdtHallowedCauldronLowGrade = "RoR2/DLC4/bdtHallowedCauldron_LowGrade.asset";
        public static string bdtHallowedCauldronMaxGrade = "RoR2/DLC4/bdtHallowedCauldron_MaxGrade.asset";
        public static string bdtHallowedCauldronMediumGrade = "RoR2/DLC4/bdtHallowedCauldron_MediumGrade.asset";
        public static string dtTrialCategoryChest2Damage = "RoR2/DLC4/dtTrialCategoryChest2Damage.asset";
        public static string dtTrialCategoryChestDamage = "RoR2/DLC4/dtTrialCategoryChestDamage.asset";
        public static string dtTrialTier1Item = "RoR2/DLC4/dtTrialTier1Item.asset";
        public static string dtTrialTier2Item = "RoR2/DLC4/dtTrialTier2Item.asset";
        /// <summary>
        /// The three Wake tables share one folder and differ only by metal name.
        /// </summary>
        public static string dtWakeBronze = "RoR2/DLC4/Wake/dtWakeBronze.asset";
        public static string dtWakeGold = "RoR2/DLC4/Wake/dtWakeGold.asset";
        public static string dtWakeSilver = "RoR2/DLC4/Wake/dtWakeSilver.asset";
        /// <summary>
        /// The field name ends in 7, but the asset is dtReaperBoss.asset in a lowercase champrush
        /// folder, so searching for the field name will not find the file.
        /// </summary>
        public static string dtReaperBoss7 = "RoR2/DLC4/champrush/dtReaperBoss.asset";
        /// <summary>
        /// These two paths are nested two lowercase folders below DLC4 (sadism/sad1 and
        /// soul/soul1), unlike most DLC4 entries.
        /// </summary>
        public static string dtSad1Rentals = "RoR2/DLC4/sadism/sad1/dtSad1Rentals.asset";
        public static string dtSoul1Rentals = "RoR2/DLC4/soul/soul1/dtSoul1Rentals.asset";
        /// <summary>
        /// Only this path has no Base or DLC segment and sits directly under RoR2.
        /// </summary>
        public static string dtCommandChest = "RoR2/CommandChest/dtCommandChest.asset";
    }
}
