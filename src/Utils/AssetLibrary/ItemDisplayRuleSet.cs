namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Being static, the class cannot be instantiated or subclassed, so every member is reached
    /// through the type, as in ItemDisplayRuleSet.idrsCommando.
    /// </summary>
    public static class ItemDisplayRuleSet
    {
        /// <summary>
        /// The fields are neither const nor readonly, so any code can reassign one at runtime, and
        /// every later reader then sees the new value. Had they been const, callers would copy the
        /// literal in at compile time instead of reading it from here.
        /// </summary>
        public static string idrsBandit2 = "RoR2/Base/Bandit2/idrsBandit2.asset";
        public static string idrsBeetle = "RoR2/Base/Beetle/idrsBeetle.asset";
        public static string idrsBeetleGuard = "RoR2/Base/BeetleGuard/idrsBeetleGuard.asset";
        public static string idrsBeetleQueen = "RoR2/Base/BeetleQueen/idrsBeetleQueen.asset";
        public static string idrsBell = "RoR2/Base/Bell/idrsBell.asset";
        public static string idrsBison = "RoR2/Base/Bison/idrsBison.asset";
        public static string idrsBrother = "RoR2/Base/Brother/idrsBrother.asset";
        /// <summary>
        /// Shares the Brother folder with idrsBrother; the folder in the path, not the field name,
        /// decides where the file is looked for.
        /// </summary>
        public static string idrsBrotherBackup = "RoR2/Base/Brother/idrsBrotherBackup.asset";
        public static string idrsCaptain = "RoR2/Base/Captain/idrsCaptain.asset";
        public static string idrsClayBoss = "RoR2/Base/ClayBoss/idrsClayBoss.asset";
        public static string idrsClayBruiser = "RoR2/Base/ClayBruiser/idrsClayBruiser.asset";
        public static string idrsCommando = "RoR2/Base/Commando/idrsCommando.asset";
        public static string idrsCroco = "RoR2/Base/Croco/idrsCroco.asset";
        /// <summary>
        /// Base/Drones holds several drone files plus idrsTurret1, so these paths do not follow a
        /// one-folder-per-name pattern.
        /// </summary>
        public static string idrsBackupDrone = "RoR2/Base/Drones/idrsBackupDrone.asset";
        public static string idrsDrone1 = "RoR2/Base/Drones/idrsDrone1.asset";
        public static string idrsDrone2 = "RoR2/Base/Drones/idrsDrone2.asset";
        public static string idrsEmergencyDrone = "RoR2/Base/Drones/idrsEmergencyDrone.asset";
        public static string idrsEquipmentDrone = "RoR2/Base/Drones/idrsEquipmentDrone.asset";
        public static string idrsFlameDrone = "RoR2/Base/Drones/idrsFlameDrone.asset";
        public static string idrsMegaDrone = "RoR2/Base/Drones/idrsMegaDrone.asset";
        public static string idrsMissileDrone = "RoR2/Base/Drones/idrsMissileDrone.asset";
        public static string idrsTurret1 = "RoR2/Base/Drones/idrsTurret1.asset";
        public static string idrsEngi = "RoR2/Base/Engi/idrsEngi.asset";
        public static string idrsEngiTurret = "RoR2/Base/Engi/idrsEngiTurret.asset";
        public static string idrsEngiWalkerTurret = "RoR2/Base/Engi/idrsEngiWalkerTurret.asset";
        public static string idrsFusionCellDestructible = "RoR2/Base/FusionCellDestructible/idrsFusionCellDestructible.asset";
        public static string idrsGolem = "RoR2/Base/Golem/idrsGolem.asset";
        public static string idrsGrandparent = "RoR2/Base/Grandparent/idrsGrandparent.asset";
        public static string idrsGravekeeper = "RoR2/Base/Gravekeeper/idrsGravekeeper.asset";
        public static string idrsGreaterWisp = "RoR2/Base/GreaterWisp/idrsGreaterWisp.asset";
        public static string idrsHeretic = "RoR2/Base/Heretic/idrsHeretic.asset";
        public static string idrsHermitCrab = "RoR2/Base/HermitCrab/idrsHermitCrab.asset";
        public static string idrsHuntress = "RoR2/Base/Huntress/idrsHuntress.asset";
        public static string idrsImp = "RoR2/Base/Imp/idrsImp.asset";
        public static string idrsImpBoss = "RoR2/Base/ImpBoss/idrsImpBoss.asset";
        public static string idrsJellyfish = "RoR2/Base/Jellyfish/idrsJellyfish.asset";
        public static string idrsLemurian = "RoR2/Base/Lemurian/idrsLemurian.asset";
        public static string idrsLemurianBruiser = "RoR2/Base/LemurianBruiser/idrsLemurianBruiser.asset";
        public static string idrsLoader = "RoR2/Base/Loader/idrsLoader.asset";
        public static string idrsLunarExploder = "RoR2/Base/LunarExploder/idrsLunarExploder.asset";
        public static string idrsLunarGolem = "RoR2/Base/LunarGolem/idrsLunarGolem.asset";
        public static string idrsLunarWisp = "RoR2/Base/LunarWisp/idrsLunarWisp.asset";
        public static string idrsMage = "RoR2/Base/Mage/idrsMage.asset";
        public static string idrsMagmaWorm = "RoR2/Base/MagmaWorm/idrsMagmaWorm.asset";
        public static string idrsMerc = "RoR2/Base/Merc/idrsMerc.asset";
        public static string idrsMiniMushroom = "RoR2/Base/MiniMushroom/idrsMiniMushroom.asset";
        public static string idrsNullifier = "RoR2/Base/Nullifier/idrsNullifier.asset";
        public static string idrsParent = "RoR2/Base/Parent/idrsParent.asset";
        public static string idrsRoboBallBoss = "RoR2/Base/RoboBallBoss/idrsRoboBallBoss.asset";
        /// <summary>
        /// Sits under the RoboBallBoss folder next to idrsRoboBallBoss, not in a folder of its own.
        /// </summary>
        public static string idrsRoboBallMini = "RoR2/Base/RoboBallBoss/idrsRoboBallMini.asset";
        public static string idrsScav = "RoR2/Base/Scav/idrsScav.asset";
        /// <summary>
        /// The folder is Shopkeeper while the file is idrsNewt, so searching the folders for the
        /// field name will not find it.
        /// </summary>
        public static string idrsNewt = "RoR2/Base/Shopkeeper/idrsNewt.asset";
        public static string idrsTitan = "RoR2/Base/Titan/idrsTitan.asset";
        public static string idrsTitanGold = "RoR2/Base/Titan/idrsTitanGold.asset";
        public static string idrsToolbot = "RoR2/Base/Toolbot/idrsToolbot.asset";
        public static string idrsTreebot = "RoR2/Base/Treebot/idrsTreebot.asset";
        /// <summary>
        /// Stored under Treebot alongside idrsTreebot rather than in a folder matching its name.
        /// </summary>
        public static string idrsProliferationFlowerTurret = "RoR2/Base/Treebot/idrsProliferationFlowerTurret.asset";
        public static string idrsVagrant = "RoR2/Base/Vagrant/idrsVagrant.asset";
        public static string idrsVulture = "RoR2/Base/Vulture/idrsVulture.asset";
        public static string idrsWisp = "RoR2/Base/Wisp/idrsWisp.asset";
        /// <summary>
        /// This entry and the three below close the Base group out of the alphabetical order used
        /// above. They live in the Core, ElitePoison, DroneBackup and Squid folders respectively,
        /// each differing from the field name.
        /// </summary>
        public static string idrsNone = "RoR2/Base/Core/idrsNone.asset";
        public static string idrsUrchinTurret = "RoR2/Base/ElitePoison/idrsUrchinTurret.asset";
        public static string idrsStrikeDrone = "RoR2/Base/DroneBackup/idrsStrikeDrone.asset";
        public static string idrsSquidTurret = "RoR2/Base/Squid/idrsSquidTurret.asset";
        /// <summary>
        /// DLC1 section starts here; folders again mostly match the file names, with the exceptions
        /// noted below.
        /// </summary>
        public static string idrsAcidLarva = "RoR2/DLC1/AcidLarva/idrsAcidLarva.asset";
        public static string idrsAssassin2 = "RoR2/DLC1/Assassin2/idrsAssassin2.asset";
        public static string idrsClayGrenadier = "RoR2/DLC1/ClayGrenadier/idrsClayGrenadier.asset";
        public static string idrsDroneCommander = "RoR2/DLC1/DroneCommander/idrsDroneCommander.asset";
        public static string idrsFlyingVermin = "RoR2/DLC1/FlyingVermin/idrsFlyingVermin.asset";
        /// <summary>
        /// idrsGeep, idrsGip and idrsGup all share the Gup folder, so only the last one matches its
        /// folder name.
        /// </summary>
        public static string idrsGeep = "RoR2/DLC1/Gup/idrsGeep.asset";
        public static string idrsGip = "RoR2/DLC1/Gup/idrsGip.asset";
        public static string idrsGup = "RoR2/DLC1/Gup/idrsGup.asset";
        /// <summary>
        /// The Major, Mega and Minor construct files share the MajorAndMinorConstruct folder.
        /// </summary>
        public static string idrsMajorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/idrsMajorConstruct.asset";
        public static string idrsMegaConstruct = "RoR2/DLC1/MajorAndMinorConstruct/idrsMegaConstruct.asset";
        public static string idrsMinorConstruct = "RoR2/DLC1/MajorAndMinorConstruct/idrsMinorConstruct.asset";
        /// <summary>
        /// Paths are kept character for character, including case: the folder is Railgunner while
        /// the file and field are idrsRailGunner.
        /// </summary>
        public static string idrsRailGunner = "RoR2/DLC1/Railgunner/idrsRailGunner.asset";
        public static string idrsVermin = "RoR2/DLC1/Vermin/idrsVermin.asset";
        public static string idrsVoidBarnacle = "RoR2/DLC1/VoidBarnacle/idrsVoidBarnacle.asset";
        public static string idrsVoidJailer = "RoR2/DLC1/VoidJailer/idrsVoidJailer.asset";
        public static string idrsVoidMegaCrab = "RoR2/DLC1/VoidMegaCrab/idrsVoidMegaCrab.asset";
        /// <summary>
        /// The file idrsMiniVoidRaidCrab sits in the VoidRaidCrab folder.
        /// </summary>
        public static string idrsMiniVoidRaidCrab = "RoR2/DLC1/VoidRaidCrab/idrsMiniVoidRaidCrab.asset";
        public static string idrsVoidSurvivor = "RoR2/DLC1/VoidSurvivor/idrsVoidSurvivor.asset";
        /// <summary>
        /// DLC2 section; each of these six entries has a folder named after it.
        /// </summary>
        public static string idrsChef = "RoR2/DLC2/Chef/idrsChef.asset";
        public static string idrsChild = "RoR2/DLC2/Child/idrsChild.asset";
        public static string idrsFalseSon = "RoR2/DLC2/FalseSon/idrsFalseSon.asset";
        public static string idrsHalcyonite = "RoR2/DLC2/Halcyonite/idrsHalcyonite.asset";
        public static string idrsScorchling = "RoR2/DLC2/Scorchling/idrsScorchling.asset";
        public static string idrsSeeker = "RoR2/DLC2/Seeker/idrsSeeker.asset";
        /// <summary>
        /// DLC3 section starts here. From idrsBombardmentDrone through idrsRechargeDrone, nine
        /// entries share one Drones folder.
        /// </summary>
        public static string idrsDefectiveUnit = "RoR2/DLC3/DefectiveUnit/idrsDefectiveUnit.asset";
        public static string idrsDrifter = "RoR2/DLC3/Drifter/idrsDrifter.asset";
        /// <summary>
        /// The folder name "Drone Tech" contains a space, unlike every other folder in this class,
        /// and the literal must keep it for the path to match.
        /// </summary>
        public static string idrsDroneTech = "RoR2/DLC3/Drone Tech/idrsDroneTech.asset";
        public static string idrsBombardmentDrone = "RoR2/DLC3/Drones/idrsBombardmentDrone.asset";
        public static string idrsCleanupDrone = "RoR2/DLC3/Drones/idrsCleanupDrone.asset";
        public static string idrsCopycatDrone = "RoR2/DLC3/Drones/idrsCopycatDrone.asset";
        public static string idrsDroneBomber = "RoR2/DLC3/Drones/idrsDroneBomber.asset";
        public static string idrsDTHaulerDrone = "RoR2/DLC3/Drones/idrsDTHaulerDrone.asset";
        public static string idrsHaulerDrone = "RoR2/DLC3/Drones/idrsHaulerDrone.asset";
        public static string idrsJailerDrone = "RoR2/DLC3/Drones/idrsJailerDrone.asset";
        public static string idrsJunkDrone = "RoR2/DLC3/Drones/idrsJunkDrone.asset";
        public static string idrsRechargeDrone = "RoR2/DLC3/Drones/idrsRechargeDrone.asset";
        public static string idrsExtractorUnit = "RoR2/DLC3/ExtractorUnit/idrsExtractorUnit.asset";
        public static string idrsFriendUnit = "RoR2/DLC3/FriendUnit/idrsFriendUnit.asset";
        public static string idrsIronHauler = "RoR2/DLC3/IronHauler/idrsIronHauler.asset";
        public static string idrsMinePod = "RoR2/DLC3/MinePod/idrsMinePod.asset";
        /// <summary>
        /// Four files share the SolusAmalgamator folder, and only idrsSolusAmalgamatorBoss carries
        /// part of the folder name.
        /// </summary>
        public static string idrsFlamethrowerCannon = "RoR2/DLC3/SolusAmalgamator/idrsFlamethrowerCannon.asset";
        public static string idrsSolusAmalgamatorBoss = "RoR2/DLC3/SolusAmalgamator/idrsSolusAmalgamatorBoss.asset";
        public static string idrsMissilePod = "RoR2/DLC3/SolusAmalgamator/idrsMissilePod.asset";
        public static string idrsThruster = "RoR2/DLC3/SolusAmalgamator/idrsThruster.asset";
        public static string idrsSolusHeart = "RoR2/DLC3/SolusHeart/idrsSolusHeart.asset";
        public static string idrsSolusMine = "RoR2/DLC3/SolusMine/idrsSolusMine.asset";
        public static string idrsSolusWing = "RoR2/DLC3/SolusWing/idrsSolusWing.asset";
        public static string idrsTanker = "RoR2/DLC3/Tanker/idrsTanker.asset";
        public static string idrsVultureHunter = "RoR2/DLC3/VultureHunter/idrsVultureHunter.asset";
        public static string idrsWorkerUnit = "RoR2/DLC3/WorkerUnit/idrsWorkerUnit.asset";
        /// <summary>
        /// DLC4 section starts here.
        /// </summary>
        public static string idrsAcolyte = "RoR2/DLC4/Acolyte/idrsAcolyte.asset";
        public static string idrsBigMush = "RoR2/DLC4/BigMush/idrsBigMush.asset";
        /// <summary>
        /// Named WallShrumIDRS, with the marker at the end instead of the idrs prefix, because the
        /// field name follows its file name. It shares the BigMush folder with idrsBigMush.
        /// </summary>
        public static string WallShrumIDRS = "RoR2/DLC4/BigMush/WallShrumIDRS.asset";
        public static string idrsEnforcer2 = "RoR2/DLC4/Enforcer/idrsEnforcer2.asset";
        public static string idrsHollowman = "RoR2/DLC4/Hollowman/idrsHollowman.asset";
        public static string idrsLynx2 = "RoR2/DLC4/Lynx2/idrsLynx2.asset";
        public static string idrsLynxAmbusher = "RoR2/DLC4/LynxAmbusher/idrsLynxAmbusher.asset";
        public static string idrsLynxArcher = "RoR2/DLC4/LynxArcher/idrsLynxArcher.asset";
        public static string idrsMimic = "RoR2/DLC4/Mimic/idrsMimic.asset";
        public static string idrsMiniLynx = "RoR2/DLC4/MiniLynx/idrsMiniLynx.asset";
        /// <summary>
        /// This entry and idrsProv sit directly under RoR2/DLC4 with no folder level, so their
        /// paths have one segment fewer than the rest.
        /// </summary>
        public static string idrsPlantMush = "RoR2/DLC4/idrsPlantMush.asset";
        public static string idrsProv = "RoR2/DLC4/idrsProv.asset";
        public static string idrsReaper = "RoR2/DLC4/Reaper/idrsReaper.asset";
        public static string idrsSpirit = "RoR2/DLC4/Spirit/idrsSpirit.asset";
        public static string idrsSwift = "RoR2/DLC4/Swift/idrsSwift.asset";
        public static string idrsTotem = "RoR2/DLC4/Totem/idrsTotem.asset";
        /// <summary>
        /// The field name and file name match letter for letter, so renaming only one of them would
        /// break the naming rule the class follows.
        /// </summary>
        public static string idrsCasuticPheromones = "RoR2/DLC4/CasuticPheromones/idrsCasuticPheromones.asset";
        /// <summary>
        /// Junk section starts here; its folders hold entries kept apart from the Base and DLC
        /// groups.
        /// </summary>
        public static string idrsAncientWisp = "RoR2/Junk/AncientWisp/idrsAncientWisp.asset";
        public static string idrsArchWisp = "RoR2/Junk/ArchWisp/idrsArchWisp.asset";
        public static string idrsRoboAssassin = "RoR2/Junk/Assassin/idrsRoboAssassin.asset";
        public static string idrsBandit = "RoR2/Junk/Bandit/idrsBandit.asset";
        public static string idrsClayman = "RoR2/Junk/ClayMan/idrsClayman.asset";
        /// <summary>
        /// The folder is HAND in capitals while the file and field use idrsHand.
        /// </summary>
        public static string idrsHand = "RoR2/Junk/HAND/idrsHand.asset";
        public static string idrsPotMobile = "RoR2/Junk/PotMobile/idrsPotMobile.asset";
        /// <summary>
        /// The only entry in the Junk_DLC4 section, placed last after the Junk group.
        /// </summary>
        public static string idrsLynxAvoider = "RoR2/Junk_DLC4/LynxAvoider/idrsLynxAvoider.asset";
    }
}
