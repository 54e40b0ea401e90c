/*
 * Holds, as public static string fields, the asset paths of network sound event definitions from
 * the base game and its expansion folders, so other code can name an asset by field instead of
 * repeating its literal path. Nothing here loads an asset or checks that a path exists; each
 * string is only a key a caller passes on. The fields follow the top folder under the RoR2 root in
 * order: Base, CU8, DLC1 to DLC4, then Junk.
 */
using System;
using RoR2;

namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Because this class is declared in its own namespace, the plain name NetworkSoundEventDef
    /// inside code of this namespace binds to this static class, not to the RoR2 type of the same
    /// name brought in by the using directive. Code here that needs the game type must write
    /// RoR2.NetworkSoundEventDef in full.
    /// </summary>
    public static class NetworkSoundEventDef
    {
        /// <summary>
        /// Each field is named after the file name at the end of its path, minus the .asset
        /// extension. For example, nseUIItemLandCommand maps to
        /// .../Command/nseUIItemLandCommand.asset, and new entries should keep that rule. The
        /// fields are static but neither const nor readonly, so any assignment changes the path
        /// that every later reader sees.
        /// </summary>
        public static String nseUIItemLandCommand = "RoR2/Base/Command/nseUIItemLandCommand.asset";
        public static String nseBandit2ShivHit = "RoR2/Base/Bandit2/nseBandit2ShivHit.asset";
        public static String nseCaptainAirstrikeAltPreImpact = "RoR2/Base/Captain/nseCaptainAirstrikeAltPreImpact.asset";
        public static String nseCommandoGrenadeBounce = "RoR2/Base/Commando/nseCommandoGrenadeBounce.asset";
        public static String nseAcridBiteHit = "RoR2/Base/Croco/nseAcridBiteHit.asset";
        public static String nseAcridM1Hit = "RoR2/Base/Croco/nseAcridM1Hit.asset";
        public static String nseAcridShiftLand = "RoR2/Base/Croco/nseAcridShiftLand.asset";
        public static String nseLoaderM2Impact = "RoR2/Base/Loader/nseLoaderM2Impact.asset";
        public static String nseMageIcePillarRumble = "RoR2/Base/Mage/nseMageIcePillarRumble.asset";
        public static String nseMercAssaulterImpact = "RoR2/Base/Merc/nseMercAssaulterImpact.asset";
        public static String nseMercSwordImpact = "RoR2/Base/Merc/nseMercSwordImpact.asset";
        public static String nseNullifiedBuffApplied = "RoR2/Base/Nullifier/nseNullifiedBuffApplied.asset";
        public static String nseNullifierAttack1BombPreDetonate = "RoR2/Base/Nullifier/nseNullifierAttack1BombPreDetonate.asset";
        public static String nseTreebotFruitImpact = "RoR2/Base/Treebot/nseTreebotFruitImpact.asset";
        public static String nseArmorPlateBlock = "RoR2/Base/ArmorPlate/nseArmorPlateBlock.asset";
        public static String nsePulverizeBuildupBuffApplied = "RoR2/Base/ArmorReductionOnHit/nsePulverizeBuildupBuffApplied.asset";
        /// <summary>
        /// The three AttackSpeedOnCrit entries differ only in their trailing digit, 1 to 3, and
        /// each is a separate asset. A caller picks one by field name, because the class offers no
        /// indexed lookup.
        /// </summary>
        public static String nseProcCritAttackSpeed1 = "RoR2/Base/AttackSpeedOnCrit/nseProcCritAttackSpeed1.asset";
        public static String nseProcCritAttackSpeed2 = "RoR2/Base/AttackSpeedOnCrit/nseProcCritAttackSpeed2.asset";
        public static String nseProcCritAttackSpeed3 = "RoR2/Base/AttackSpeedOnCrit/nseProcCritAttackSpeed3.asset";
        public static String nseLunarSecondaryProjectileBounce = "RoR2/Base/LunarSkillReplacements/nseLunarSecondaryProjectileBounce.asset";
        public static String nseParentEggHeal = "RoR2/Base/ParentEgg/nseParentEggHeal.asset";
        /// <summary>
        /// The path segment skymeadow is lower case, unlike its neighbours. Copy paths verbatim
        /// rather than rebuilding them from the field name, since the name mirrors only the last
        /// segment.
        /// </summary>
        public static String nseEnvHiddenLabFail = "RoR2/Base/skymeadow/nseEnvHiddenLabFail.asset";
        public static String nseEnvHiddenLabSuccess = "RoR2/Base/skymeadow/nseEnvHiddenLabSuccess.asset";
        /// <summary>
        /// This asset sits directly under its top folder with no subfolder. The same holds for
        /// nseBoostAllStats under DLC2 and for nseMalachiteSpikeBreach and nseProvUltPulse under
        /// DLC4.
        /// </summary>
        public static String nseActivateDevotionEvolution = "RoR2/CU8/nseActivateDevotionEvolution.asset";
        public static String nseAcidLarvaLand = "RoR2/DLC1/AcidLarva/nseAcidLarvaLand.asset";
        public static String nseSniperHeadshotConfirm = "RoR2/DLC1/Railgunner/nseSniperHeadshotConfirm.asset";
        public static String nseOptionPickupLand = "RoR2/DLC1/OptionPickup/nseOptionPickupLand.asset";
        public static String nseRegeneratingScrapConsumed = "RoR2/DLC1/RegeneratingScrap/nseRegeneratingScrapConsumed.asset";
        public static String nseRegeneratingScrapRegenerated = "RoR2/DLC1/RegeneratingScrap/nseRegeneratingScrapRegenerated.asset";
        public static String nseBoostAllStats = "RoR2/DLC2/nseBoostAllStats.asset";
        public static String nseTrackingProjectileExplosion = "RoR2/DLC2/Child/nseTrackingProjectileExplosion.asset";
        public static String nseFalseSonSkill1Impact = "RoR2/DLC2/FalseSon/nseFalseSonSkill1Impact.asset";
        public static String nseFalseSonBossSlamImpact = "RoR2/DLC2/FalseSonBoss/nseFalseSonBossSlamImpact.asset";
        public static String nseStealGold = "RoR2/DLC2/Elites/EliteAurelionite/nseStealGold.asset";
        public static String nseTinkerJitter = "RoR2/DLC3/Drifter/nseTinkerJitter.asset";
        public static String nseTrash2Treasure = "RoR2/DLC3/Buffs/nseTrash2Treasure.asset";
        public static String nseMushrumProjectileImpact = "RoR2/DLC4/BigMush/nseMushrumProjectileImpact.asset";
        public static String nseEnforcerShieldSlamImpact = "RoR2/DLC4/Enforcer/nseEnforcerShieldSlamImpact.asset";
        public static String nseBruteLanding = "RoR2/DLC4/Lynx2/nseBruteLanding.asset";
        public static String nseLynxArcherArrowHit = "RoR2/DLC4/LynxArcher/nseLynxArcherArrowHit.asset";
        public static String nseMimicLickImpact = "RoR2/DLC4/Mimic/nseMimicLickImpact.asset";
        public static String nseMimicDevourImpact = "RoR2/DLC4/Mimic/nseMimicDevourImpact.asset";
        public static String nseMalachiteSpikeBreach = "RoR2/DLC4/nseMalachiteSpikeBreach.asset";
        public static String nseProvUltPulse = "RoR2/DLC4/nseProvUltPulse.asset";
        public static String nseTotemWightProjectileHit = "RoR2/DLC4/Totem/nseTotemWightProjectileHit.asset";
        public static String nseWakeDonation = "RoR2/DLC4/WakeSacrifice/nseWakeDonation.asset";
        /// <summary>
        /// These three fields drop the nse prefix and end in SFX, but they still follow the rule
        /// that the name equals the file name.
        /// </summary>
        public static String etherealSFX = "RoR2/DLC4/Buffs/etherealSFX.asset";
        public static String malignantAttractionSFX = "RoR2/DLC4/Buffs/malignantAttractionSFX.asset";
        public static String pheromoneExhaustionSFX = "RoR2/DLC4/Buffs/pheromoneExhaustionSFX.asset";
        public static String nseAffixDeathPromotion = "RoR2/DLC4/EliteDeath/nseAffixDeathPromotion.asset";
        public static String nseShrineDeathActivation = "RoR2/DLC4/ShrineDeath/nseShrineDeathActivation.asset";
        public static String nseShrineDeathLoopStop = "RoR2/DLC4/ShrineDeath/nseShrineDeathLoopStop.asset";
        public static String nseShrineDeathSpawnEnemies = "RoR2/DLC4/ShrineDeath/nseShrineDeathSpawnEnemies.asset";
        public static String nseSoulConduitComplete = "RoR2/DLC4/Wake/nseSoulConduitComplete.asset";
        public static String nseSoulConduitDeath = "RoR2/DLC4/Wake/nseSoulConduitDeath.asset";
        public static String nseLowHealthOrbSpawnerReady = "RoR2/DLC4/LowHealthOrbSpawner/nseLowHealthOrbSpawnerReady.asset";
        public static String nseVengefulSpiritRageStart = "RoR2/DLC4/VengefulSpirit/nseVengefulSpiritRageStart.asset";
        public static String nseVileCenserHit = "RoR2/DLC4/VileCenser/nseVileCenserHit.asset";
        public static String nseHexMisfortune = "RoR2/DLC4/RandomDebuffOnInteract/nseHexMisfortune.asset";
        public static String nseChamprushWaveStop = "RoR2/DLC4/champrush/nseChamprushWaveStop.asset";
        /// <summary>
        /// The nsed prefix and the sadism/sad1 folders are kept exactly as they appear in the asset
        /// path.
        /// </summary>
        public static String nsedBronzeSFX = "RoR2/DLC4/sadism/sad1/nsedBronzeSFX.asset";
        public static String nsedGoldSFX = "RoR2/DLC4/sadism/sad1/nsedGoldSFX.asset";
        public static String nsedSilverSFX = "RoR2/DLC4/sadism/sad1/nsedSilverSFX.asset";
        /// <summary>
        /// The last two entries come from the Junk folder rather than Base. Loader also appears
        /// under Base above, with nseLoaderM2Impact there and nseLoaderM1Impact here, so the top
        /// folder must match the field chosen.
        /// </summary>
        public static String nseLoaderM1Impact = "RoR2/Junk/Loader/nseLoaderM1Impact.asset";
        public static String nseProcRegenOnKill = "RoR2/Junk/Common/nseProcRegenOnKill.asset";
    }
}
