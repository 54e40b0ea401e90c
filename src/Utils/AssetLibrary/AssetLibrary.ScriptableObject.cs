/*
 * Groups asset paths by the type of asset they name. Each static class holds public static string
 * fields, and every value is a path beginning with RoR2/. Code reads them by class and field, the
 * way the survivor code passes AssetLibrary.BuffDef.bdPermanentCurse to
 * GetAssetPaths.Load<BuffDef>. The classes therefore hold paths only, never loaded objects. The
 * fields are not readonly, so a reassignment changes the path for every later reader. A wrong path
 * still compiles and only fails when it is loaded.
 */
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Recipe assets, all under RoR2/DLC3/Recipes. Each field name is its file name without the
    /// .asset extension, and new entries should follow that rule so a field can be found from its
    /// file.
    /// </summary>
    public static class CraftableDef{
        public static string cdAlienHead = "RoR2/DLC3/Recipes/cdAlienHead.asset";
        public static string cdAttackSpeedOnCrit = "RoR2/DLC3/Recipes/cdAttackSpeedOnCrit.asset";
        public static string cdBarrierOnKill = "RoR2/DLC3/Recipes/cdBarrierOnKill.asset";
        public static string cdBeetleGland = "RoR2/DLC3/Recipes/cdBeetleGland.asset";
        public static string cdBleedOnHitAndExplode = "RoR2/DLC3/Recipes/cdBleedOnHitAndExplode.asset";
        public static string cdBonusGoldPackOnKill = "RoR2/DLC3/Recipes/cdBonusGoldPackOnKill.asset";
        public static string cdBounceNearby = "RoR2/DLC3/Recipes/cdBounceNearby.asset";
        public static string cdCleanse = "RoR2/DLC3/Recipes/cdCleanse.asset";
        public static string cdCommandMissile = "RoR2/DLC3/Recipes/cdCommandMissile.asset";
        public static string cdCritGlasses = "RoR2/DLC3/Recipes/cdCritGlasses.asset";
        public static string cdExecuteLowHealthElite = "RoR2/DLC3/Recipes/cdExecuteLowHealthElite.asset";
        public static string cdExplodeOnDeath = "RoR2/DLC3/Recipes/cdExplodeOnDeath.asset";
        public static string cdExtraLife = "RoR2/DLC3/Recipes/cdExtraLife.asset";
        public static string cdFallBoots = "RoR2/DLC3/Recipes/cdFallBoots.asset";
        public static string cdFireBallDash = "RoR2/DLC3/Recipes/cdFireBallDash.asset";
        public static string cdFireballsOnHit = "RoR2/DLC3/Recipes/cdFireballsOnHit.asset";
        public static string cdFireRing = "RoR2/DLC3/Recipes/cdFireRing.asset";
        public static string cdFlatHealth = "RoR2/DLC3/Recipes/cdFlatHealth.asset";
        public static string cdHealOnCrit = "RoR2/DLC3/Recipes/cdHealOnCrit.asset";
        public static string cdHoof = "RoR2/DLC3/Recipes/cdHoof.asset";
        public static string cdIceRing = "RoR2/DLC3/Recipes/cdIceRing.asset";
        public static string cdIncreaseHealing = "RoR2/DLC3/Recipes/cdIncreaseHealing.asset";
        public static string cdKillEliteFrenzy = "RoR2/DLC3/Recipes/cdKillEliteFrenzy.asset";
        public static string cdKnurl = "RoR2/DLC3/Recipes/cdKnurl.asset";
        public static string cdLightningStrikeOnHit = "RoR2/DLC3/Recipes/cdLightningStrikeOnHit.asset";
        public static string cdMissile = "RoR2/DLC3/Recipes/cdMissile.asset";
        public static string cdMushroom = "RoR2/DLC3/Recipes/cdMushroom.asset";
        public static string cdNovaOnLowHealth = "RoR2/DLC3/Recipes/cdNovaOnLowHealth.asset";
        public static string cdParentEgg = "RoR2/DLC3/Recipes/cdParentEgg.asset";
        public static string cdPersonalShield = "RoR2/DLC3/Recipes/cdPersonalShield.asset";
        public static string cdRecycle = "RoR2/DLC3/Recipes/cdRecycle.asset";
        public static string cdRoboballBuddy = "RoR2/DLC3/Recipes/cdRoboballBuddy.asset";
        public static string cdSaw = "RoR2/DLC3/Recipes/cdSaw.asset";
        public static string cdScrapGreen = "RoR2/DLC3/Recipes/cdScrapGreen.asset";
        public static string cdScrapRed = "RoR2/DLC3/Recipes/cdScrapRed.asset";
        public static string cdScrapWhite = "RoR2/DLC3/Recipes/cdScrapWhite.asset";
        public static string cdShockNearby = "RoR2/DLC3/Recipes/cdShockNearby.asset";
        public static string cdSiphonNearby = "RoR2/DLC3/Recipes/cdSiphonNearby.asset";
        public static string cdSprintOutOfCombat = "RoR2/DLC3/Recipes/cdSprintOutOfCombat.asset";
        public static string cdSprintWisp = "RoR2/DLC3/Recipes/cdSprintWisp.asset";
        public static string cdTitanGoldDuringTP = "RoR2/DLC3/Recipes/cdTitanGoldDuringTP.asset";
        public static string cdUtilitySkillMagazine = "RoR2/DLC3/Recipes/cdUtilitySkillMagazine.asset";
        /// <summary>
        /// The list is not one sorted run. It is alphabetical, ignoring case, from cdAlienHead and
        /// again in separate runs starting here, at cdBoostAllStats and at cdBonusHealthBoost. A
        /// duplicate field name fails to compile, but two names holding the same path do not, so
        /// search by path before adding one.
        /// </summary>
        public static string cdBossHunter = "RoR2/DLC3/Recipes/cdBossHunter.asset";
        public static string cdCritDamage = "RoR2/DLC3/Recipes/cdCritDamage.asset";
        public static string cdDroneWeapons = "RoR2/DLC3/Recipes/cdDroneWeapons.asset";
        public static string cdFragileDamageBonus = "RoR2/DLC3/Recipes/cdFragileDamageBonus.asset";
        public static string cdFreeChest = "RoR2/DLC3/Recipes/cdFreeChest.asset";
        public static string cdHealthPotion = "RoR2/DLC3/Recipes/cdHealthPotion.asset";
        public static string cdMinorConstructOnKill = "RoR2/DLC3/Recipes/cdMinorConstructOnKill.asset";
        public static string cdMolotov = "RoR2/DLC3/Recipes/cdMolotov.asset";
        public static string cdMoreMissile = "RoR2/DLC3/Recipes/cdMoreMissile.asset";
        public static string cdMultiShopCard = "RoR2/DLC3/Recipes/cdMultiShopCard.asset";
        public static string cdRegeneratingScrap = "RoR2/DLC3/Recipes/cdRegeneratingScrap.asset";
        public static string cdStrengthenBurn = "RoR2/DLC3/Recipes/cdStrengthenBurn.asset";
        public static string cdBoostAllStats = "RoR2/DLC3/Recipes/cdBoostAllStats.asset";
        public static string cdHealAndRevive = "RoR2/DLC3/Recipes/cdHealAndRevive.asset";
        public static string cdItemDropChanceOnKill = "RoR2/DLC3/Recipes/cdItemDropChanceOnKill.asset";
        public static string cdKnockbackHitEnemies = "RoR2/DLC3/Recipes/cdKnockbackHitEnemies.asset";
        public static string cdLowerPricedChests = "RoR2/DLC3/Recipes/cdLowerPricedChests.asset";
        public static string cdMeteorAttackOnHighDamage = "RoR2/DLC3/Recipes/cdMeteorAttackOnHighDamage.asset";
        public static string cdStunAndPierce = "RoR2/DLC3/Recipes/cdStunAndPierce.asset";
        public static string cdTeleportOnLowHealth = "RoR2/DLC3/Recipes/cdTeleportOnLowHealth.asset";
        public static string cdTriggerEnemyDebuffs = "RoR2/DLC3/Recipes/cdTriggerEnemyDebuffs.asset";
        public static string cdBonusHealthBoost = "RoR2/DLC3/Recipes/cdBonusHealthBoost.asset";
        public static string cdCookedSteak = "RoR2/DLC3/Recipes/cdCookedSteak.asset";
        public static string cdDronesDropDynamite = "RoR2/DLC3/Recipes/cdDronesDropDynamite.asset";
        public static string cdEliteCollectiveEquipment = "RoR2/DLC3/Recipes/cdEliteCollectiveEquipment.asset";
        public static string cdJumpDamageStrike = "RoR2/DLC3/Recipes/cdJumpDamageStrike.asset";
        public static string cdMasterCore = "RoR2/DLC3/Recipes/cdMasterCore.asset";
        public static string cdShieldBooster = "RoR2/DLC3/Recipes/cdShieldBooster.asset";
        public static string cdStew = "RoR2/DLC3/Recipes/cdStew.asset";
        public static string cdUltimateMeal = "RoR2/DLC3/Recipes/cdUltimateMeal.asset";
        public static string cdWyrmOnHit = "RoR2/DLC3/Recipes/cdWyrmOnHit.asset";
    }
    /// <summary>
    /// Scrapper definitions under RoR2/DLC3/DroneScrapper: fourteen fields, each named exactly
    /// after its file.
    /// </summary>
    public static class DroneScrapperDef{
        /// <summary>
        /// Drone1ScrapperDef has no match in DronePickupDef, and DroneBackupPickup there has no
        /// scrapper here. The two classes do not pair one to one, so code walking both by name has
        /// to handle the gaps.
        /// </summary>
        public static string Drone1ScrapperDef = "RoR2/DLC3/DroneScrapper/Drone1ScrapperDef.asset";
        public static string Drone2ScrapperDef = "RoR2/DLC3/DroneScrapper/Drone2ScrapperDef.asset";
        public static string DroneBombardmentScrapperDef = "RoR2/DLC3/DroneScrapper/DroneBombardmentScrapperDef.asset";
        public static string DroneCleanupScrapperDef = "RoR2/DLC3/DroneScrapper/DroneCleanupScrapperDef.asset";
        public static string DroneCopycatScrapperDef = "RoR2/DLC3/DroneScrapper/DroneCopycatScrapperDef.asset";
        public static string DroneEmergencyScrapperDef = "RoR2/DLC3/DroneScrapper/DroneEmergencyScrapperDef.asset";
        public static string DroneEquipmentScrapperDef = "RoR2/DLC3/DroneScrapper/DroneEquipmentScrapperDef.asset";
        public static string DroneFlameScrapperDef = "RoR2/DLC3/DroneScrapper/DroneFlameScrapperDef.asset";
        public static string DroneHaulerScrapperDef = "RoR2/DLC3/DroneScrapper/DroneHaulerScrapperDef.asset";
        public static string DroneJailerScrapperDef = "RoR2/DLC3/DroneScrapper/DroneJailerScrapperDef.asset";
        public static string DroneJunkScrapperDef = "RoR2/DLC3/DroneScrapper/DroneJunkScrapperDef.asset";
        public static string DroneMegaScrapperDef = "RoR2/DLC3/DroneScrapper/DroneMegaScrapperDef.asset";
        public static string DroneMissileScrapperDef = "RoR2/DLC3/DroneScrapper/DroneMissileScrapperDef.asset";
        public static string DroneRechargeScrapperDef = "RoR2/DLC3/DroneScrapper/DroneRechargeScrapperDef.asset";
    }
    public static class DroneScrapperDefTable{
        /// <summary>
        /// The field ends in 1 but the file is DroneScrapperDefTable.asset. The path, not the field
        /// name, decides what is loaded, so search the project by path.
        /// </summary>
        public static string DroneScrapperDefTable1 = "RoR2/DLC3/DroneScrapper/DroneScrapperDefTable.asset";
    }
    /// <summary>
    /// Pickup definitions live in RoR2/DLC3/PickupDefs, a different folder from the scrapper defs.
    /// Their names end in Pickup rather than ScrapperDef.
    /// </summary>
    public static class DronePickupDef{
        public static string Drone2Pickup = "RoR2/DLC3/PickupDefs/Drone2Pickup.asset";
        public static string DroneBackupPickup = "RoR2/DLC3/PickupDefs/DroneBackupPickup.asset";
        public static string DroneBombardmentPickup = "RoR2/DLC3/PickupDefs/DroneBombardmentPickup.asset";
        public static string DroneCleanupPickup = "RoR2/DLC3/PickupDefs/DroneCleanupPickup.asset";
        public static string DroneCopycatPickup = "RoR2/DLC3/PickupDefs/DroneCopycatPickup.asset";
        public static string DroneEmergencyPickup = "RoR2/DLC3/PickupDefs/DroneEmergencyPickup.asset";
        public static string DroneEquipmentPickup = "RoR2/DLC3/PickupDefs/DroneEquipmentPickup.asset";
        public static string DroneFlamePickup = "RoR2/DLC3/PickupDefs/DroneFlamePickup.asset";
        public static string DroneHaulerPickup = "RoR2/DLC3/PickupDefs/DroneHaulerPickup.asset";
        public static string DroneJailerPickup = "RoR2/DLC3/PickupDefs/DroneJailerPickup.asset";
        public static string DroneJunkPickup = "RoR2/DLC3/PickupDefs/DroneJunkPickup.asset";
        public static string DroneMegaPickup = "RoR2/DLC3/PickupDefs/DroneMegaPickup.asset";
        public static string DroneMissilePickup = "RoR2/DLC3/PickupDefs/DroneMissilePickup.asset";
        public static string DroneRechargePickup = "RoR2/DLC3/PickupDefs/DroneRechargePickup.asset";
    }
    public static class TripleDroneShopDropTable{
        /// <summary>
        /// Carries the same trailing 1 as the scrapper table, and this file sits directly in
        /// RoR2/DLC3 with no subfolder.
        /// </summary>
        public static string TripleDroneShopDropTable1 = "RoR2/DLC3/TripleDroneShopDropTable.asset";
    }
    /// <summary>
    /// Signal files end in .signal instead of .asset. The first four come from two DLC3 folders and
    /// the last three from RoR2/DLC4/champrush.
    /// </summary>
    public static class SignalAsset{
        /// <summary>
        /// Field names drop the underscores of the file names; for example,
        /// SolusHeartIntro_TurnOnBossMusic becomes SolusHeartIntroTurnOnBossMusic, and
        /// ChampRush_TornadoStart loses its underscore the same way.
        /// </summary>
        public static string SolusHeartIntroTurnOnBossMusic = "RoR2/DLC3/solusweb/SolusHeartIntro_TurnOnBossMusic.signal";
        public static string SolusHeartIntroTurnOnLava = "RoR2/DLC3/solusweb/SolusHeartIntro_TurnOnLava.signal";
        public static string OpenSolusWebEscapePortal = "RoR2/DLC3/solusweb/OpenSolusWebEscapePortal.signal";
        public static string StartOpeningHeaterPods = "RoR2/DLC3/solutionalhaunt/StartOpeningHeaterPods.signal";
        public static string ChampRushTornadoStart = "RoR2/DLC4/champrush/ChampRush_TornadoStart.signal";
        public static string ReaperCutsceneEnd = "RoR2/DLC4/champrush/ReaperCutsceneEnd.signal";
        public static string ReaperSpawnSignal = "RoR2/DLC4/champrush/ReaperSpawnSignal.signal";
    }
    /// <summary>
    /// The three Enforcer classes name skill definition types and share the folder
    /// RoR2/DLC4/Enforcer. Here the field takes the file's name, not the class's.
    /// </summary>
    public static class EnforcerEmpoweredReloadSkillDef{
        public static string EnforcerRiotShotgun = "RoR2/DLC4/Enforcer/EnforcerRiotShotgun.asset";
    }
    public static class EnforcerKineticChargeSkillDef{
        /// <summary>
        /// The field ends in 36 but the file is EnforcerKineticCharge.asset, so searching by field
        /// name will not find the asset.
        /// </summary>
        public static string EnforcerKineticCharge36 = "RoR2/DLC4/Enforcer/EnforcerKineticCharge.asset";
    }
    public static class EnforcerShieldSkillDef{
        public static string EnforcerKineticCharge2Deactivate = "RoR2/DLC4/Enforcer/EnforcerKineticCharge2Deactivate.asset";
        /// <summary>
        /// The trailing 5 appears in the field name only, while EnforcerKineticCharge2Deactivate
        /// above matches its file exactly, 2 included.
        /// </summary>
        public static string EnforcerProtectAndServeDeactivate5 = "RoR2/DLC4/Enforcer/EnforcerProtectAndServeDeactivate.asset";
    }
    /// <summary>
    /// The three Providence classes keep their files directly in RoR2/DLC4 with no subfolder, and
    /// each field matches its file name.
    /// </summary>
    public static class ProvidenceRestrictDuringLasorSkillDef{
        public static string DownSlamLasorRestricted = "RoR2/DLC4/DownSlamLasorRestricted.asset";
    }
    public static class ProvidenceSteppedRestrictDuringLasorSkillDef{
        public static string GhastlyPursuitDashLasorRestricted = "RoR2/DLC4/GhastlyPursuitDashLasorRestricted.asset";
    }
    public static class ProvidenceSpecialSkillDef{
        public static string ProvidenceSpecialArenaAttack = "RoR2/DLC4/ProvidenceSpecialArenaAttack.asset";
        public static string ProvidenceSpecialArenaAttackDesperation = "RoR2/DLC4/ProvidenceSpecialArenaAttackDesperation.asset";
    }
    /// <summary>
    /// ItemGroupType and ItemGroupProvider each hold one path directly in RoR2/DLC4, named after
    /// its file.
    /// </summary>
    public static class ItemGroupType{
        public static string MutualExclusivity = "RoR2/DLC4/MutualExclusivity.asset";
    }
    public static class ItemGroupProvider{
        public static string MutualExclusivityProvider = "RoR2/DLC4/MutualExclusivityProvider.asset";
    }
    /// <summary>
    /// KeyItemDef and CursedBookSpellDef both point into RoR2/DLC4/CursedBook. The spell entries
    /// below are listed alphabetically.
    /// </summary>
    public static class KeyItemDef{
        public static string CursedBook = "RoR2/DLC4/CursedBook/CursedBook.asset";
    }
    public static class CursedBookSpellDef{
        public static string Clarity = "RoR2/DLC4/CursedBook/Clarity.asset";
        public static string Purify = "RoR2/DLC4/CursedBook/Purify.asset";
        public static string SwarmOfFeralToddlers = "RoR2/DLC4/CursedBook/SwarmOfFeralToddlers.asset";
        public static string TeamInvisibility = "RoR2/DLC4/CursedBook/TeamInvisibility.asset";
        public static string UpgradeItem = "RoR2/DLC4/CursedBook/UpgradeItem.asset";
        public static string WarpGate = "RoR2/DLC4/CursedBook/WarpGate.asset";
    }
    /// <summary>
    /// Twenty encounter files under RoR2/DLC4/champrush, listed alphabetically. As with the
    /// signals, field names drop underscores from file names such as Apothecary_Children and
    /// Dunestrider_Haulers.
    /// </summary>
    public static class ChampRushQuadrantEncounter{
        public static string ApothecaryChildren = "RoR2/DLC4/champrush/Apothecary_Children.asset";
        public static string Artillery = "RoR2/DLC4/champrush/Artillery.asset";
        public static string BigMinepod = "RoR2/DLC4/champrush/BigMinepod.asset";
        public static string Collectors = "RoR2/DLC4/champrush/Collectors.asset";
        public static string DuckAndCover = "RoR2/DLC4/champrush/DuckAndCover.asset";
        public static string DunestriderHaulers = "RoR2/DLC4/champrush/Dunestrider_Haulers.asset";
        public static string FireBrigade = "RoR2/DLC4/champrush/FireBrigade.asset";
        public static string FloatyFriends = "RoR2/DLC4/champrush/FloatyFriends.asset";
        public static string GrandparentStoneGolems = "RoR2/DLC4/champrush/Grandparent_StoneGolems.asset";
        public static string ImpLordsHardLight = "RoR2/DLC4/champrush/ImpLords_HardLight.asset";
        public static string Infighting = "RoR2/DLC4/champrush/Infighting.asset";
        public static string Nuisances = "RoR2/DLC4/champrush/Nuisances.asset";
        public static string ReaperFanClub = "RoR2/DLC4/champrush/ReaperFanClub.asset";
        public static string Rushdown = "RoR2/DLC4/champrush/Rushdown.asset";
        public static string Shapes = "RoR2/DLC4/champrush/Shapes.asset";
        public static string StygianSquidGang = "RoR2/DLC4/champrush/StygianSquidGang.asset";
        public static string VoidGangCloseQuarters = "RoR2/DLC4/champrush/VoidGangCloseQuarters.asset";
        public static string WelcomeWagon = "RoR2/DLC4/champrush/WelcomeWagon.asset";
        public static string WispHell = "RoR2/DLC4/champrush/WispHell.asset";
        public static string YouAskedForGups = "RoR2/DLC4/champrush/YouAskedForGups.asset";
    }
    public static class EngiMineDeployerSkill{
        /// <summary>
        /// The only path in this file under RoR2/Junk rather than a DLC folder.
        /// </summary>
        public static string ThrowMineDeployer = "RoR2/Junk/Engi/ThrowMineDeployer.asset";
    }
}
