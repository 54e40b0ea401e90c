/*
 * Holds one public static string per character spawn card asset, each a path from the RoR2 root
 * through a content folder to a file whose name starts with csc and ends in .asset. Entries run
 * Base, DLC1, DLC2, DLC3, DLC4, Junk and then Junk_DLC4, and within a folder the variants of one
 * creature sit together, such as Sulfur, Ally, Snowy or numbered phase versions. There are no
 * methods and no state beyond these fields; callers read a field and use its string wherever an
 * asset path is needed. Because the fields are plain static strings rather than const or readonly,
 * reads happen at run time and any assignment is seen by every later reader.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// The field name usually equals the file name minus .asset; where the file name holds an
    /// underscore, comma or space the field drops it, as cscRoboBallMini_Elite.asset gives
    /// cscRoboBallMiniElite.
    /// </summary>
    public static class CharacterSpawnCard
    {
        /// <summary>
        /// Variants sit beside their originals: cscBeetle and cscBeetleSulfur share the Beetle
        /// folder and differ only in the file name suffix.
        /// </summary>
        public static string cscBeetle = "RoR2/Base/Beetle/cscBeetle.asset";
        public static string cscBeetleSulfur = "RoR2/Base/Beetle/cscBeetleSulfur.asset";
        public static string cscBeetleGuard = "RoR2/Base/BeetleGuard/cscBeetleGuard.asset";
        public static string cscBeetleGuardSulfur = "RoR2/Base/BeetleGuard/cscBeetleGuardSulfur.asset";
        public static string cscBeetleQueen = "RoR2/Base/BeetleQueen/cscBeetleQueen.asset";
        public static string cscBeetleQueenSulfur = "RoR2/Base/BeetleQueen/cscBeetleQueenSulfur.asset";
        public static string cscBell = "RoR2/Base/Bell/cscBell.asset";
        public static string cscBison = "RoR2/Base/Bison/cscBison.asset";
        public static string cscBisonSprinting = "RoR2/Base/Bison/cscBisonSprinting.asset";
        /// <summary>
        /// Four Brother cards share one folder; Hurt, Phantom and Throne are separate files from
        /// cscBrother, each with its own path.
        /// </summary>
        public static string cscBrother = "RoR2/Base/Brother/cscBrother.asset";
        public static string cscBrotherHurt = "RoR2/Base/Brother/cscBrotherHurt.asset";
        public static string cscBrotherPhantom = "RoR2/Base/Brother/cscBrotherPhantom.asset";
        public static string cscBrotherThrone = "RoR2/Base/Brother/cscBrotherThrone.asset";
        /// <summary>
        /// The Karma subfolder sits under Brother, so these three paths are one level deeper than
        /// the other Base entries, though the field names do not mention Brother.
        /// </summary>
        public static string cscLunarGolemBarrage = "RoR2/Base/Brother/Karma/cscLunarGolemBarrage.asset";
        /// <summary>
        /// The file name holds a comma and a space, cscLunarWisp, Karma.asset; the field drops
        /// both, and the string must keep them exactly to name this file.
        /// </summary>
        public static string cscLunarWispKarma = "RoR2/Base/Brother/Karma/cscLunarWisp, Karma.asset";
        public static string cscKarmaSpire = "RoR2/Base/Brother/Karma/cscKarmaSpire.asset";
        public static string cscClayBoss = "RoR2/Base/ClayBoss/cscClayBoss.asset";
        public static string cscClayBruiser = "RoR2/Base/ClayBruiser/cscClayBruiser.asset";
        /// <summary>
        /// cscBackupDrone lives in the shared Drones folder rather than a folder named after it.
        /// </summary>
        public static string cscBackupDrone = "RoR2/Base/Drones/cscBackupDrone.asset";
        public static string cscElectricWorm = "RoR2/Base/ElectricWorm/cscElectricWorm.asset";
        public static string cscGolem = "RoR2/Base/Golem/cscGolem.asset";
        public static string cscGolemNature = "RoR2/Base/Golem/cscGolemNature.asset";
        public static string cscGolemSandy = "RoR2/Base/Golem/cscGolemSandy.asset";
        public static string cscGolemSnowy = "RoR2/Base/Golem/cscGolemSnowy.asset";
        public static string cscGrandparent = "RoR2/Base/Grandparent/cscGrandparent.asset";
        public static string cscGravekeeper = "RoR2/Base/Gravekeeper/cscGravekeeper.asset";
        public static string cscGreaterWisp = "RoR2/Base/GreaterWisp/cscGreaterWisp.asset";
        public static string cscHermitCrab = "RoR2/Base/HermitCrab/cscHermitCrab.asset";
        public static string cscImp = "RoR2/Base/Imp/cscImp.asset";
        public static string cscImpBoss = "RoR2/Base/ImpBoss/cscImpBoss.asset";
        public static string cscJellyfish = "RoR2/Base/Jellyfish/cscJellyfish.asset";
        public static string cscLemurian = "RoR2/Base/Lemurian/cscLemurian.asset";
        public static string cscLemurianBruiser = "RoR2/Base/LemurianBruiser/cscLemurianBruiser.asset";
        public static string cscLunarExploder = "RoR2/Base/LunarExploder/cscLunarExploder.asset";
        public static string cscLunarGolem = "RoR2/Base/LunarGolem/cscLunarGolem.asset";
        public static string cscLunarWisp = "RoR2/Base/LunarWisp/cscLunarWisp.asset";
        public static string cscMagmaWorm = "RoR2/Base/MagmaWorm/cscMagmaWorm.asset";
        public static string cscMiniMushroom = "RoR2/Base/MiniMushroom/cscMiniMushroom.asset";
        public static string cscMiniMushroomFungal = "RoR2/Base/MiniMushroom/cscMiniMushroomFungal.asset";
        public static string cscNullifier = "RoR2/Base/Nullifier/cscNullifier.asset";
        public static string cscNullifierAlly = "RoR2/Base/Nullifier/cscNullifierAlly.asset";
        public static string cscParent = "RoR2/Base/Parent/cscParent.asset";
        public static string cscRoboBallBoss = "RoR2/Base/RoboBallBoss/cscRoboBallBoss.asset";
        public static string cscRoboBallMini = "RoR2/Base/RoboBallBoss/cscRoboBallMini.asset";
        /// <summary>
        /// The file is cscRoboBallMini_Elite.asset; the underscore appears only in the string, not
        /// in the field name.
        /// </summary>
        public static string cscRoboBallMiniElite = "RoR2/Base/RoboBallBoss/cscRoboBallMini_Elite.asset";
        public static string cscSuperRoboBallBoss = "RoR2/Base/RoboBallBoss/cscSuperRoboBallBoss.asset";
        public static string cscScav = "RoR2/Base/Scav/cscScav.asset";
        public static string cscScavBoss = "RoR2/Base/Scav/cscScavBoss.asset";
        /// <summary>
        /// Five Titan cards share one folder and are told apart only by the suffix after cscTitan.
        /// </summary>
        public static string cscTitanBlackBeach = "RoR2/Base/Titan/cscTitanBlackBeach.asset";
        public static string cscTitanDampCave = "RoR2/Base/Titan/cscTitanDampCave.asset";
        public static string cscTitanGolemPlains = "RoR2/Base/Titan/cscTitanGolemPlains.asset";
        public static string cscTitanGooLake = "RoR2/Base/Titan/cscTitanGooLake.asset";
        public static string cscTitanGold = "RoR2/Base/Titan/cscTitanGold.asset";
        public static string cscProliferationFlowerTurret = "RoR2/Base/Treebot/cscProliferationFlowerTurret.asset";
        public static string cscVagrant = "RoR2/Base/Vagrant/cscVagrant.asset";
        public static string cscVulture = "RoR2/Base/Vulture/cscVulture.asset";
        /// <summary>
        /// The file is cscVulture_SH.asset; the field drops the underscore.
        /// </summary>
        public static string cscVultureSH = "RoR2/Base/Vulture/cscVulture_SH.asset";
        public static string cscLesserWisp = "RoR2/Base/Wisp/cscLesserWisp.asset";
        /// <summary>
        /// The entries above run in folder order from Beetle to Wisp; a second run, again ordered
        /// by folder, starts here with cards whose folder differs from the creature name, such as
        /// cscBeetleGuardAlly in BeetleGland rather than BeetleGuard and cscTitanGoldAlly in
        /// TitanGoldDuringTP rather than Titan.
        /// </summary>
        public static string cscBeetleGuardAlly = "RoR2/Base/BeetleGland/cscBeetleGuardAlly.asset";
        public static string cscRoboBallGreenBuddy = "RoR2/Base/RoboBallBuddy/cscRoboBallGreenBuddy.asset";
        public static string cscRoboBallRedBuddy = "RoR2/Base/RoboBallBuddy/cscRoboBallRedBuddy.asset";
        public static string cscSquidTurret = "RoR2/Base/Squid/cscSquidTurret.asset";
        public static string cscTitanGoldAlly = "RoR2/Base/TitanGoldDuringTP/cscTitanGoldAlly.asset";
        /// <summary>
        /// The goolake folder name is lowercase, and these two LemurianBruiser variants are
        /// separate files from cscLemurianBruiser in the LemurianBruiser folder.
        /// </summary>
        public static string cscLemurianBruiserFire = "RoR2/Base/goolake/cscLemurianBruiserFire.asset";
        public static string cscLemurianBruiserIce = "RoR2/Base/goolake/cscLemurianBruiserIce.asset";
        /// <summary>
        /// DLC1 cards begin here.
        /// </summary>
        public static string cscAcidLarva = "RoR2/DLC1/AcidLarva/cscAcidLarva.asset";
        public static string cscAssassin2 = "RoR2/DLC1/Assassin2/cscAssassin2.asset";
        public static string cscClayGrenadier = "RoR2/DLC1/ClayGrenadier/cscClayGrenadier.asset";
        public static string cscDroneCommander = "RoR2/DLC1/DroneCommander/cscDroneCommander.asset";
        public static string cscFlyingVermin = "RoR2/DLC1/FlyingVermin/cscFlyingVermin.asset";
        public static string cscFlyingVerminSnowy = "RoR2/DLC1/FlyingVermin/cscFlyingVerminSnowy.asset";
        /// <summary>
        /// The Gup folder holds three cards, Geep, Gip and Gup, whose names end in Body; the only
        /// other field here ending in Body is cscSacrificeBody.
        /// </summary>
        public static string cscGeepBody = "RoR2/DLC1/Gup/cscGeepBody.asset";
        public static string cscGipBody = "RoR2/DLC1/Gup/cscGipBody.asset";
        public static string cscGupBody = "RoR2/DLC1/Gup/cscGupBody.asset";
        /// <summary>
        /// The MajorAndMinorConstruct folder also holds cscMegaConstruct and two extra Minor cards,
        /// Attachable and OnKill, each a separate file.
        /// </summary>
        public static string cscMajorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/cscMajorConstruct.asset";
        public static string cscMegaConstruct = "RoR2/DLC1/MajorAndMinorConstruct/cscMegaConstruct.asset";
        public static string cscMinorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/cscMinorConstruct.asset";
        public static string cscMinorConstructAttachable = "RoR2/DLC1/MajorAndMinorConstruct/cscMinorConstructAttachable.asset";
        public static string cscMinorConstructOnKill = "RoR2/DLC1/MajorAndMinorConstruct/cscMinorConstructOnKill.asset";
        public static string cscVermin = "RoR2/DLC1/Vermin/cscVermin.asset";
        public static string cscVerminSnowy = "RoR2/DLC1/Vermin/cscVerminSnowy.asset";
        /// <summary>
        /// VoidBarnacle, VoidJailer and VoidMegaCrab each pair a base card with an Ally card in the
        /// same folder, and VoidBarnacle adds a third, NoCast.
        /// </summary>
        public static string cscVoidBarnacle = "RoR2/DLC1/VoidBarnacle/cscVoidBarnacle.asset";
        public static string cscVoidBarnacleAlly = "RoR2/DLC1/VoidBarnacle/cscVoidBarnacleAlly.asset";
        public static string cscVoidBarnacleNoCast = "RoR2/DLC1/VoidBarnacle/cscVoidBarnacleNoCast.asset";
        public static string cscVoidJailer = "RoR2/DLC1/VoidJailer/cscVoidJailer.asset";
        public static string cscVoidJailerAlly = "RoR2/DLC1/VoidJailer/cscVoidJailerAlly.asset";
        public static string cscVoidMegaCrab = "RoR2/DLC1/VoidMegaCrab/cscVoidMegaCrab.asset";
        public static string cscVoidMegaCrabAlly = "RoR2/DLC1/VoidMegaCrab/cscVoidMegaCrabAlly.asset";
        /// <summary>
        /// The VoidRaidCrab folder holds the main card, a Joint card, and a Mini base card plus
        /// Phase1 to Phase3 cards.
        /// </summary>
        public static string cscVoidRaidCrab = "RoR2/DLC1/VoidRaidCrab/cscVoidRaidCrab.asset";
        public static string cscVoidRaidCrabJoint = "RoR2/DLC1/VoidRaidCrab/cscVoidRaidCrabJoint.asset";
        public static string cscMiniVoidRaidCrabBase = "RoR2/DLC1/VoidRaidCrab/cscMiniVoidRaidCrabBase.asset";
        public static string cscMiniVoidRaidCrabPhase1 = "RoR2/DLC1/VoidRaidCrab/cscMiniVoidRaidCrabPhase1.asset";
        public static string cscMiniVoidRaidCrabPhase2 = "RoR2/DLC1/VoidRaidCrab/cscMiniVoidRaidCrabPhase2.asset";
        public static string cscMiniVoidRaidCrabPhase3 = "RoR2/DLC1/VoidRaidCrab/cscMiniVoidRaidCrabPhase3.asset";
        /// <summary>
        /// cscVoidInfestor comes from the EliteVoid folder, not a folder named after it.
        /// </summary>
        public static string cscVoidInfestor = "RoR2/DLC1/EliteVoid/cscVoidInfestor.asset";
        /// <summary>
        /// This path runs three folders deep under DLC1, through
        /// GameModes/InfiniteTowerRun/ITAssets, unlike the single-folder paths around it.
        /// </summary>
        public static string cscBrotherIT = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/cscBrotherIT.asset";
        /// <summary>
        /// DLC2 cards begin here; further on, the FalseSonBoss folder holds the boss card and two
        /// LunarShard cards, one of them Broken.
        /// </summary>
        public static string cscChild = "RoR2/DLC2/Child/cscChild.asset";
        public static string cscCorruptionSpike = "RoR2/DLC2/CorruptionSpike/cscCorruptionSpike.asset";
        public static string cscFalseSonBoss = "RoR2/DLC2/FalseSonBoss/cscFalseSonBoss.asset";
        public static string cscFalseSonBossLunarShard = "RoR2/DLC2/FalseSonBoss/cscFalseSonBossLunarShard.asset";
        public static string cscFalseSonBossBrokenLunarShard = "RoR2/DLC2/FalseSonBoss/cscFalseSonBossBrokenLunarShard.asset";
        public static string cscHalcyonite = "RoR2/DLC2/Halcyonite/cscHalcyonite.asset";
        public static string cscScorchling = "RoR2/DLC2/Scorchling/cscScorchling.asset";
        /// <summary>
        /// DLC3 cards begin here; the four drone cards that follow share a Drones folder.
        /// </summary>
        public static string cscDefectiveUnit = "RoR2/DLC3/DefectiveUnit/cscDefectiveUnit.asset";
        public static string cscDroneBomber = "RoR2/DLC3/Drones/cscDroneBomber.asset";
        public static string cscGunnerDrone = "RoR2/DLC3/Drones/cscGunnerDrone.asset";
        public static string cscDTHaulerDrone = "RoR2/DLC3/Drones/cscDTHaulerDrone.asset";
        public static string cscHealingDrone = "RoR2/DLC3/Drones/cscHealingDrone.asset";
        public static string cscExtractorUnit = "RoR2/DLC3/ExtractorUnit/cscExtractorUnit.asset";
        public static string cscFriendUnit = "RoR2/DLC3/FriendUnit/cscFriendUnit.asset";
        public static string cscIronHauler = "RoR2/DLC3/IronHauler/cscIronHauler.asset";
        public static string cscMinePod = "RoR2/DLC3/MinePod/cscMinePod.asset";
        /// <summary>
        /// The SolusAmalgamator folder holds the main card and three part cards:
        /// FlamethrowerCannon, MissilePod and Thruster.
        /// </summary>
        public static string cscSolusAmalgamator = "RoR2/DLC3/SolusAmalgamator/cscSolusAmalgamator.asset";
        public static string cscSolusAmalgamatorFlamethrowerCannon = "RoR2/DLC3/SolusAmalgamator/cscSolusAmalgamatorFlamethrowerCannon.asset";
        public static string cscSolusAmalgamatorMissilePod = "RoR2/DLC3/SolusAmalgamator/cscSolusAmalgamatorMissilePod.asset";
        public static string cscSolusAmalgamatorThruster = "RoR2/DLC3/SolusAmalgamator/cscSolusAmalgamatorThruster.asset";
        public static string cscSolusHeart = "RoR2/DLC3/SolusHeart/cscSolusHeart.asset";
        public static string cscSolusMine = "RoR2/DLC3/SolusMine/cscSolusMine.asset";
        public static string cscSolusWing = "RoR2/DLC3/SolusWing/cscSolusWing.asset";
        public static string cscTanker = "RoR2/DLC3/Tanker/cscTanker.asset";
        public static string cscVultureHunter = "RoR2/DLC3/VultureHunter/cscVultureHunter.asset";
        public static string cscWorkerUnit = "RoR2/DLC3/WorkerUnit/cscWorkerUnit.asset";
        /// <summary>
        /// cscFriendUnitQuestUnlock sits in FriendUnitUnlockInteractable, apart from cscFriendUnit
        /// in the FriendUnit folder.
        /// </summary>
        public static string cscFriendUnitQuestUnlock = "RoR2/DLC3/FriendUnitUnlockInteractable/cscFriendUnitQuestUnlock.asset";
        /// <summary>
        /// The lowercase solutionalhaunt folder holds two Vulture invader cards that are separate
        /// files from cscVultureHunter above.
        /// </summary>
        public static string cscVultureHuntressInvader = "RoR2/DLC3/solutionalhaunt/cscVultureHuntressInvader.asset";
        public static string cscVultureMulTInvader = "RoR2/DLC3/solutionalhaunt/cscVultureMulTInvader.asset";
        /// <summary>
        /// DLC4 cards begin here.
        /// </summary>
        public static string cscBigMush = "RoR2/DLC4/BigMush/cscBigMush.asset";
        /// <summary>
        /// The five CommandoUmbras files carry an underscore before the variant name, as in
        /// cscCommandoUmbraMaster_Hornet.asset, which the field names drop.
        /// </summary>
        public static string cscCommandoUmbraMasterLesser = "RoR2/DLC4/CommandoUmbras/cscCommandoUmbraMaster_Lesser.asset";
        public static string cscCommandoUmbraMasterHornet = "RoR2/DLC4/CommandoUmbras/cscCommandoUmbraMaster_Hornet.asset";
        public static string cscCommandoUmbraMasterMonarch = "RoR2/DLC4/CommandoUmbras/cscCommandoUmbraMaster_Monarch.asset";
        public static string cscCommandoUmbraMasterSilly = "RoR2/DLC4/CommandoUmbras/cscCommandoUmbraMaster_Silly.asset";
        public static string cscCommandoUmbraMasterSummoner = "RoR2/DLC4/CommandoUmbras/cscCommandoUmbraMaster_Summoner.asset";
        public static string cscHollowman = "RoR2/DLC4/Hollowman/cscHollowman.asset";
        public static string cscLilReaper = "RoR2/DLC4/LilReaper/cscLilReaper.asset";
        public static string cscLynx2 = "RoR2/DLC4/Lynx2/cscLynx2.asset";
        public static string cscLynxAmbusher = "RoR2/DLC4/LynxAmbusher/cscLynxAmbusher.asset";
        public static string cscLynxArcher = "RoR2/DLC4/LynxArcher/cscLynxArcher.asset";
        public static string cscLynxGhostTurret = "RoR2/DLC4/LynxGhostTurret/cscLynxGhostTurret.asset";
        public static string cscMimic = "RoR2/DLC4/Mimic/cscMimic.asset";
        public static string cscMiniLynx = "RoR2/DLC4/MiniLynx/cscMiniLynx.asset";
        /// <summary>
        /// These entries, together with cscReaperMalachiteBoss further down, sit directly in
        /// RoR2/DLC4 with no creature folder, so their paths are one segment shorter than their
        /// neighbours.
        /// </summary>
        public static string cscPlantMush = "RoR2/DLC4/cscPlantMush.asset";
        public static string cscProvidence = "RoR2/DLC4/cscProvidence.asset";
        public static string cscProvidenceDesperation = "RoR2/DLC4/cscProvidenceDesperation.asset";
        public static string cscProvidenceFinal = "RoR2/DLC4/cscProvidenceFinal.asset";
        public static string cscProvidenceStationary = "RoR2/DLC4/cscProvidenceStationary.asset";
        public static string cscGildedWurmLaser = "RoR2/DLC4/cscGildedWurmLaser.asset";
        public static string cscGildedWurmOrb = "RoR2/DLC4/cscGildedWurmOrb.asset";
        public static string cscProvidenceShadow = "RoR2/DLC4/cscProvidenceShadow.asset";
        /// <summary>
        /// The file name is spelled Lasor, and the string must keep that spelling to name this
        /// file; the field name matches it.
        /// </summary>
        public static string cscProvidenceShadowLasorNoSkillDrivers = "RoR2/DLC4/cscProvidenceShadowLasorNoSkillDrivers.asset";
        public static string cscProvidenceShadowNoSkillDrivers = "RoR2/DLC4/cscProvidenceShadowNoSkillDrivers.asset";
        /// <summary>
        /// cscReaper, cscReaperBoss and cscReaperMalachiteBoss live in three different places: the
        /// Reaper folder, the ReaperBoss folder and the DLC4 root.
        /// </summary>
        public static string cscReaper = "RoR2/DLC4/Reaper/cscReaper.asset";
        public static string cscReaperBoss = "RoR2/DLC4/ReaperBoss/cscReaperBoss.asset";
        public static string cscReaperMalachiteBoss = "RoR2/DLC4/cscReaperMalachiteBoss.asset";
        public static string cscSpirit = "RoR2/DLC4/Spirit/cscSpirit.asset";
        public static string cscSwift = "RoR2/DLC4/Swift/cscSwift.asset";
        public static string cscTotem = "RoR2/DLC4/Totem/cscTotem.asset";
        /// <summary>
        /// cscSacrificeBody comes from the WakeSacrifice folder, not a folder named after it.
        /// </summary>
        public static string cscSacrificeBody = "RoR2/DLC4/WakeSacrifice/cscSacrificeBody.asset";
        public static string cscShrineDeath = "RoR2/DLC4/ShrineDeath/cscShrineDeath.asset";
        public static string cscVengefulSpiritFollower = "RoR2/DLC4/VengefulSpirit/cscVengefulSpiritFollower.asset";
        public static string cscMushShotJumpPad = "RoR2/DLC4/MushShot/cscMushShotJumpPad.asset";
        /// <summary>
        /// Junk folder cards follow, then the Junk_DLC4 cards.
        /// </summary>
        public static string cscArchWisp = "RoR2/Junk/ArchWisp/cscArchWisp.asset";
        public static string cscBeetleCrystal = "RoR2/Junk/BeetleCrystal/cscBeetleCrystal.asset";
        public static string cscBeetleGuardCrystal = "RoR2/Junk/BeetleGuardCrystal/cscBeetleGuardCrystal.asset";
        public static string cscBrotherGlass = "RoR2/Junk/BrotherGlass/cscBrotherGlass.asset";
        public static string cscParentPod = "RoR2/Junk/Incubator/cscParentPod.asset";
        /// <summary>
        /// The three LynxAvoider cards are numbered 1 to 3 and share a folder with the
        /// Lynx2UpperBodyJunk mask in the AvatarMask class.
        /// </summary>
        public static string cscLynx1Avoider = "RoR2/Junk_DLC4/LynxAvoider/cscLynx1Avoider.asset";
        public static string cscLynx2Avoider = "RoR2/Junk_DLC4/LynxAvoider/cscLynx2Avoider.asset";
        public static string cscLynx3Avoider = "RoR2/Junk_DLC4/LynxAvoider/cscLynx3Avoider.asset";
        /// <summary>
        /// Adding a card means adding a field whose string matches the asset path character for
        /// character, spaces and punctuation included.
        /// </summary>
        public static string cscReaperChase = "RoR2/Junk_DLC4/ReaperChase/cscReaperChase.asset";
    }
}
