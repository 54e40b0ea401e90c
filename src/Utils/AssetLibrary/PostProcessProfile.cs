/*
 * Maps C# field names to .asset path strings, each rooted at RoR2/ and ending in .asset, as a flat
 * table of public static fields. Entries run in path-group order: RoR2/Base first, then DLC1,
 * DLC2, DLC3 and DLC4, then GlobalContent and a single Junk path. Nothing in the class loads,
 * checks or enumerates these paths; a caller reads a field and passes the string on. The fields
 * are plain static strings, not const or readonly, so any code can reassign one, and every later
 * read in the same process then sees the new value.
 */
using RoR2;

namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// The class has no methods or constructor logic. Its static field initializers set every entry
    /// when the type is first initialized, before any field read returns a value.
    /// </summary>
    public static class PostProcessProfile
    {
        /// <summary>
        /// The first two entries sit in RoR2/Base/Brother/Karma and use a ppv prefix rather than
        /// pp. Field names follow file names exactly, so look an entry up by its full name rather
        /// than by a prefix pattern.
        /// </summary>
        public static string ppvKarma = "RoR2/Base/Brother/Karma/ppvKarma.asset";
        public static string ppvPhase4Fire = "RoR2/Base/Brother/Karma/ppvPhase4Fire.asset";
        /// <summary>
        /// These four entries come from RoR2/Base/Common. Only the string ties a field to its
        /// asset, so a field can be renamed, but its path must stay exactly as written, including
        /// case.
        /// </summary>
        public static string ppLocalVoidFogMild = "RoR2/Base/Common/ppLocalVoidFogMild.asset";
        public static string ppLocalVoidFogStrong = "RoR2/Base/Common/ppLocalVoidFogStrong.asset";
        public static string ppLocalVoidDeathBombWarning = "RoR2/Base/Common/ppLocalVoidDeathBombWarning.asset";
        public static string ppLocalVoidDeathBomDetonate = "RoR2/Base/Common/ppLocalVoidDeathBomDetonate.asset";
        /// <summary>
        /// This entry and the next two each come from a different lowercase Base folder: limbo,
        /// lobby and moon2. Keep each string exactly as written when editing.
        /// </summary>
        public static string ppLimboDarkness = "RoR2/Base/limbo/ppLimboDarkness.asset";
        public static string ppSceneITLobby = "RoR2/Base/lobby/ppSceneITLobby.asset";
        public static string ppEscapeSequenceFailure = "RoR2/Base/moon2/ppEscapeSequenceFailure.asset";
        /// <summary>
        /// From here through ppTitleCU4, every path shares the prefix
        /// RoR2/Base/title/PostProcessing/, whatever the field name mentions. The folder does not
        /// follow the field name, so derive nothing about a file's location from its field.
        /// </summary>
        public static string ppApplication = "RoR2/Base/title/PostProcessing/ppApplication.asset";
        /// <summary>
        /// Field names drop underscores from file names: ppApplication_opt.asset becomes
        /// ppApplicationopt. The same rule gives ppDisableropt, ppRunBaseopt and the other opt
        /// fields further down.
        /// </summary>
        public static string ppApplicationopt = "RoR2/Base/title/PostProcessing/ppApplication_opt.asset";
        public static string ppDisabler = "RoR2/Base/title/PostProcessing/ppDisabler.asset";
        public static string ppDisableropt = "RoR2/Base/title/PostProcessing/ppDisabler_opt.asset";
        public static string ppLobby = "RoR2/Base/title/PostProcessing/ppLobby.asset";
        public static string ppLocalAltarSkeletonDeath = "RoR2/Base/title/PostProcessing/ppLocalAltarSkeletonDeath.asset";
        public static string ppLocalArtifactShellHurt = "RoR2/Base/title/PostProcessing/ppLocalArtifactShellHurt.asset";
        public static string ppLocalBottomOfBazaar = "RoR2/Base/title/PostProcessing/ppLocalBottomOfBazaar.asset";
        public static string ppLocalBrightLight = "RoR2/Base/title/PostProcessing/ppLocalBrightLight.asset";
        public static string ppLocalBrotherDeath = "RoR2/Base/title/PostProcessing/ppLocalBrotherDeath.asset";
        public static string ppLocalClayBossDeath = "RoR2/Base/title/PostProcessing/ppLocalClayBossDeath.asset";
        public static string ppLocalDoppelganger = "RoR2/Base/title/PostProcessing/ppLocalDoppelganger.asset";
        public static string ppLocalElectricWorm = "RoR2/Base/title/PostProcessing/ppLocalElectricWorm.asset";
        public static string ppLocalGold = "RoR2/Base/title/PostProcessing/ppLocalGold.asset";
        public static string ppLocalGolem = "RoR2/Base/title/PostProcessing/ppLocalGolem.asset";
        public static string ppLocalGoo = "RoR2/Base/title/PostProcessing/ppLocalGoo.asset";
        public static string ppLocalGrandparent = "RoR2/Base/title/PostProcessing/ppLocalGrandparent.asset";
        /// <summary>
        /// ppLocalHealing and ppLocalHealingDisabled are separate files in the same folder. Each
        /// field holds its own complete literal and none is built from another, so editing one
        /// never changes its neighbour.
        /// </summary>
        public static string ppLocalHealing = "RoR2/Base/title/PostProcessing/ppLocalHealing.asset";
        public static string ppLocalHealingDisabled = "RoR2/Base/title/PostProcessing/ppLocalHealingDisabled.asset";
        public static string ppLocalHereticSpawn = "RoR2/Base/title/PostProcessing/ppLocalHereticSpawn.asset";
        public static string ppLocalImpBoss = "RoR2/Base/title/PostProcessing/ppLocalImpBoss.asset";
        public static string ppLocalLightning = "RoR2/Base/title/PostProcessing/ppLocalLightning.asset";
        public static string ppLocalMagmaWorm = "RoR2/Base/title/PostProcessing/ppLocalMagmaWorm.asset";
        public static string ppLocalMeteorImpact = "RoR2/Base/title/PostProcessing/ppLocalMeteorImpact.asset";
        public static string ppLocalMeteorStorm = "RoR2/Base/title/PostProcessing/ppLocalMeteorStorm.asset";
        public static string ppLocalNoCooldown = "RoR2/Base/title/PostProcessing/ppLocalNoCooldown.asset";
        public static string ppLocalNullifier = "RoR2/Base/title/PostProcessing/ppLocalNullifier.asset";
        public static string ppLocalPlayerDeath = "RoR2/Base/title/PostProcessing/ppLocalPlayerDeath.asset";
        public static string ppLocalRadio = "RoR2/Base/title/PostProcessing/ppLocalRadio.asset";
        public static string ppLocalRez = "RoR2/Base/title/PostProcessing/ppLocalRez.asset";
        public static string ppLocalRoboBossDeath = "RoR2/Base/title/PostProcessing/ppLocalRoboBossDeath.asset";
        public static string ppLocalTonic = "RoR2/Base/title/PostProcessing/ppLocalTonic.asset";
        public static string ppLocalTPActivation = "RoR2/Base/title/PostProcessing/ppLocalTPActivation.asset";
        public static string ppLocalUnderwater = "RoR2/Base/title/PostProcessing/ppLocalUnderwater.asset";
        /// <summary>
        /// The three UnderwaterRaid entries differ only in a two-letter suffix (AL, BB, GP) copied
        /// verbatim from the file name. Keep those letters as they are when editing the path.
        /// </summary>
        public static string ppLocalUnderwaterRaidAL = "RoR2/Base/title/PostProcessing/ppLocalUnderwaterRaidAL.asset";
        public static string ppLocalUnderwaterRaidBB = "RoR2/Base/title/PostProcessing/ppLocalUnderwaterRaidBB.asset";
        public static string ppLocalUnderwaterRaidGP = "RoR2/Base/title/PostProcessing/ppLocalUnderwaterRaidGP.asset";
        public static string ppLocalUnderwaterSwamp = "RoR2/Base/title/PostProcessing/ppLocalUnderwaterSwamp.asset";
        /// <summary>
        /// ppLocalUnderwaterSwamp_opt.asset maps to ppLocalUnderwaterSwampopt. The underscore is
        /// removed and the lowercase letters after it are kept, so the field name ends in lowercase
        /// opt.
        /// </summary>
        public static string ppLocalUnderwaterSwampopt = "RoR2/Base/title/PostProcessing/ppLocalUnderwaterSwamp_opt.asset";
        public static string ppLocalVagrantExplosion = "RoR2/Base/title/PostProcessing/ppLocalVagrantExplosion.asset";
        public static string ppLogbookBase = "RoR2/Base/title/PostProcessing/ppLogbookBase.asset";
        public static string ppMultiMenu = "RoR2/Base/title/PostProcessing/ppMultiMenu.asset";
        public static string ppPause = "RoR2/Base/title/PostProcessing/ppPause.asset";
        public static string ppRunBase = "RoR2/Base/title/PostProcessing/ppRunBase.asset";
        public static string ppRunBaseopt = "RoR2/Base/title/PostProcessing/ppRunBase_opt.asset";
        public static string ppSceneArenaCleared = "RoR2/Base/title/PostProcessing/ppSceneArenaCleared.asset";
        public static string ppSceneArenaSafe = "RoR2/Base/title/PostProcessing/ppSceneArenaSafe.asset";
        public static string ppSceneArenaSick = "RoR2/Base/title/PostProcessing/ppSceneArenaSick.asset";
        public static string ppSceneArtifactWorld = "RoR2/Base/title/PostProcessing/ppSceneArtifactWorld.asset";
        public static string ppSceneBazaar = "RoR2/Base/title/PostProcessing/ppSceneBazaar.asset";
        public static string ppSceneBlackbeach = "RoR2/Base/title/PostProcessing/ppSceneBlackbeach.asset";
        /// <summary>
        /// Underscore removal also applies in the middle of a name: ppSceneBlackbeach_Eclipse.asset
        /// yields ppSceneBlackbeachEclipse, keeping the capital E from the file name.
        /// </summary>
        public static string ppSceneBlackbeachEclipse = "RoR2/Base/title/PostProcessing/ppSceneBlackbeach_Eclipse.asset";
        public static string ppSceneCrystalWorld = "RoR2/Base/title/PostProcessing/ppSceneCrystalWorld.asset";
        public static string ppSceneDampcave = "RoR2/Base/title/PostProcessing/ppSceneDampcave.asset";
        public static string ppSceneDampcaveHot = "RoR2/Base/title/PostProcessing/ppSceneDampcaveHot.asset";
        public static string ppSceneDampcaveInTunnels = "RoR2/Base/title/PostProcessing/ppSceneDampcaveInTunnels.asset";
        public static string ppSceneEclipseClose = "RoR2/Base/title/PostProcessing/ppSceneEclipseClose.asset";
        public static string ppSceneEclipseStandard = "RoR2/Base/title/PostProcessing/ppSceneEclipseStandard.asset";
        public static string ppSceneEclipseWorld = "RoR2/Base/title/PostProcessing/ppSceneEclipseWorld.asset";
        public static string ppSceneFoggyswamp = "RoR2/Base/title/PostProcessing/ppSceneFoggyswamp.asset";
        public static string ppSceneFoggyswampAltar = "RoR2/Base/title/PostProcessing/ppSceneFoggyswampAltar.asset";
        public static string ppSceneFrozenwallNight = "RoR2/Base/title/PostProcessing/ppSceneFrozenwallNight.asset";
        public static string ppSceneGoldshores = "RoR2/Base/title/PostProcessing/ppSceneGoldshores.asset";
        public static string ppSceneGolemplains = "RoR2/Base/title/PostProcessing/ppSceneGolemplains.asset";
        public static string ppSceneGolemplainsFoggy = "RoR2/Base/title/PostProcessing/ppSceneGolemplainsFoggy.asset";
        public static string ppSceneGolemplainsTrailer = "RoR2/Base/title/PostProcessing/ppSceneGolemplainsTrailer.asset";
        public static string ppSceneGoolake = "RoR2/Base/title/PostProcessing/ppSceneGoolake.asset";
        public static string ppSceneGoolakeInTunnels = "RoR2/Base/title/PostProcessing/ppSceneGoolakeInTunnels.asset";
        /// <summary>
        /// Intro entries exist only for _1, _2 and _4. They become ppSceneIntro1, ppSceneIntro2 and
        /// ppSceneIntro4, so this class has no ppSceneIntro3 field.
        /// </summary>
        public static string ppSceneIntro1 = "RoR2/Base/title/PostProcessing/ppSceneIntro_1.asset";
        public static string ppSceneIntro2 = "RoR2/Base/title/PostProcessing/ppSceneIntro_2.asset";
        public static string ppSceneIntro4 = "RoR2/Base/title/PostProcessing/ppSceneIntro_4.asset";
        public static string ppSceneLimbo = "RoR2/Base/title/PostProcessing/ppSceneLimbo.asset";
        public static string ppSceneLogbookLocal = "RoR2/Base/title/PostProcessing/ppSceneLogbookLocal.asset";
        public static string ppSceneMoon = "RoR2/Base/title/PostProcessing/ppSceneMoon.asset";
        public static string ppSceneMoonEscape = "RoR2/Base/title/PostProcessing/ppSceneMoonEscape.asset";
        public static string ppSceneMoonFoggy = "RoR2/Base/title/PostProcessing/ppSceneMoonFoggy.asset";
        public static string ppSceneMoonInCave = "RoR2/Base/title/PostProcessing/ppSceneMoonInCave.asset";
        public static string ppSceneMysterySpace = "RoR2/Base/title/PostProcessing/ppSceneMysterySpace.asset";
        public static string ppSceneOutroMoonSurface = "RoR2/Base/title/PostProcessing/ppSceneOutroMoonSurface.asset";
        public static string ppSceneOutroText = "RoR2/Base/title/PostProcessing/ppSceneOutroText.asset";
        public static string ppSceneShipgraveyard = "RoR2/Base/title/PostProcessing/ppSceneShipgraveyard.asset";
        public static string ppSceneSkyMeadow = "RoR2/Base/title/PostProcessing/ppSceneSkyMeadow.asset";
        public static string ppSceneWispGraveyard = "RoR2/Base/title/PostProcessing/ppSceneWispGraveyard.asset";
        public static string ppSceneWispGraveyardSoot = "RoR2/Base/title/PostProcessing/ppSceneWispGraveyardSoot.asset";
        /// <summary>
        /// Entries within the folder are not sorted alphabetically; for example, the RootJungle
        /// pair follows WispGraveyard. Find a field by name, not by its expected position.
        /// </summary>
        public static string ppSceneRootJungleClear = "RoR2/Base/title/PostProcessing/ppSceneRootJungleClear.asset";
        public static string ppSceneRootJungleRain = "RoR2/Base/title/PostProcessing/ppSceneRootJungleRain.asset";
        public static string ppSpaceBase = "RoR2/Base/title/PostProcessing/ppSpaceBase.asset";
        public static string ppTester = "RoR2/Base/title/PostProcessing/ppTester.asset";
        public static string ppTitleBase = "RoR2/Base/title/PostProcessing/ppTitleBase.asset";
        /// <summary>
        /// The title-folder block ends with ppTitleCU1 through ppTitleCU4, four consecutively
        /// numbered files with no separator before the digit.
        /// </summary>
        public static string ppTitleCU1 = "RoR2/Base/title/PostProcessing/ppTitleCU1.asset";
        public static string ppTitleCU2 = "RoR2/Base/title/PostProcessing/ppTitleCU2.asset";
        public static string ppTitleCU3 = "RoR2/Base/title/PostProcessing/ppTitleCU3.asset";
        public static string ppTitleCU4 = "RoR2/Base/title/PostProcessing/ppTitleCU4.asset";
        /// <summary>
        /// DLC1 entries start here. Each path keeps its asset in its own subfolder, such as
        /// MajorAndMinorConstruct, Railgunner or VoidRaidCrab, so the folder must be copied along
        /// with the file name.
        /// </summary>
        public static string ppLocalConstruct = "RoR2/DLC1/MajorAndMinorConstruct/ppLocalConstruct.asset";
        public static string ppLocalRailgunnerSuper = "RoR2/DLC1/Railgunner/ppLocalRailgunnerSuper.asset";
        public static string ppLocalVoidRaidCrabDeath = "RoR2/DLC1/VoidRaidCrab/ppLocalVoidRaidCrabDeath.asset";
        public static string ppLocalVoidRaidBossJointBreak = "RoR2/DLC1/VoidRaidCrab/ppLocalVoidRaidBossJointBreak.asset";
        public static string ppLocalVoidRaidBossSpawn = "RoR2/DLC1/VoidRaidCrab/ppLocalVoidRaidBossSpawn.asset";
        public static string ppLocalWardWipe = "RoR2/DLC1/VoidRaidCrab/ppLocalWardWipe.asset";
        public static string ppLocalWardWipeFire = "RoR2/DLC1/VoidRaidCrab/ppLocalWardWipeFire.asset";
        public static string ppLocalVoidSurvivorConvert = "RoR2/DLC1/VoidSurvivor/ppLocalVoidSurvivorConvert.asset";
        /// <summary>
        /// Both void stage entries share RoR2/DLC1/Common/Void/, and the _opt file again becomes an
        /// opt suffix on the field.
        /// </summary>
        public static string ppSceneVoidStage = "RoR2/DLC1/Common/Void/ppSceneVoidStage.asset";
        public static string ppSceneVoidStageopt = "RoR2/DLC1/Common/Void/ppSceneVoidStage_opt.asset";
        public static string ppLocalBossHunterFire = "RoR2/DLC1/BossHunter/ppLocalBossHunterFire.asset";
        /// <summary>
        /// These three paths run through GameModes/InfiniteTowerRun/ITAssets, the deepest folders
        /// in the class. ppSceneITSafe is here, while ppSceneITLobby is under RoR2/Base/lobby, so
        /// fields with similar names can live in different packs.
        /// </summary>
        public static string ppLocalInfiniteTowerOuterSpace = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ppLocalInfiniteTowerOuterSpace.asset";
        public static string ppLocalInfiniteTowerOuterSpaceOffOverride = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ppLocalInfiniteTowerOuterSpaceOffOverride.asset";
        public static string ppSceneITSafe = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/ppSceneITSafe.asset";
        public static string ppLocalDeepVoidPortalBatteryCharging = "RoR2/DLC1/DeepVoidPortalBattery/ppLocalDeepVoidPortalBatteryCharging.asset";
        public static string ppSceneAncientLoft = "RoR2/DLC1/ancientloft/ppSceneAncientLoft.asset";
        public static string ppSceneAncientLoftopt = "RoR2/DLC1/ancientloft/ppSceneAncientLoft_opt.asset";
        public static string ppSceneVoidGauntlet = "RoR2/DLC1/gauntlets/ppSceneVoidGauntlet.asset";
        public static string ppSceneSnowyForest = "RoR2/DLC1/snowyforest/ppSceneSnowyForest.asset";
        public static string ppSceneSnowyForestCave = "RoR2/DLC1/snowyforest/ppSceneSnowyForestCave.asset";
        /// <summary>
        /// SulfurPools has four variants: base and cave, each with and without _opt. They give
        /// ppSceneSulfurPools, ppSceneSulfurPoolsopt, ppSceneSulfurPoolsCave and
        /// ppSceneSulfurPoolsCaveopt.
        /// </summary>
        public static string ppSceneSulfurPools = "RoR2/DLC1/sulfurpools/ppSceneSulfurPools.asset";
        public static string ppSceneSulfurPoolsopt = "RoR2/DLC1/sulfurpools/ppSceneSulfurPools_opt.asset";
        public static string ppSceneSulfurPoolsCave = "RoR2/DLC1/sulfurpools/ppSceneSulfurPoolsCave.asset";
        public static string ppSceneSulfurPoolsCaveopt = "RoR2/DLC1/sulfurpools/ppSceneSulfurPoolsCave_opt.asset";
        public static string ppVoidOutro = "RoR2/DLC1/voidoutro/ppVoidOutro.asset";
        public static string ppVoidOutroBottomOfOcean = "RoR2/DLC1/voidoutro/ppVoidOutroBottomOfOcean.asset";
        public static string ppVoidOutroBrighter = "RoR2/DLC1/voidoutro/ppVoidOutroBrighter.asset";
        /// <summary>
        /// From VoidOutroBloom through VoidOutroVignette, the nine file names carry no pp prefix,
        /// so their fields don't either. A search for names starting with pp would miss these nine
        /// entries.
        /// </summary>
        public static string VoidOutroBloom = "RoR2/DLC1/voidoutro/VoidOutroBloom.asset";
        public static string VoidOutroChromatic = "RoR2/DLC1/voidoutro/VoidOutroChromatic.asset";
        public static string VoidOutroDarker = "RoR2/DLC1/voidoutro/VoidOutroDarker.asset";
        public static string VoidOutroDoF1 = "RoR2/DLC1/voidoutro/VoidOutroDoF1.asset";
        public static string VoidOutroDoF2 = "RoR2/DLC1/voidoutro/VoidOutroDoF2.asset";
        public static string VoidOutroDoFCrabDizzy = "RoR2/DLC1/voidoutro/VoidOutroDoFCrabDizzy.asset";
        public static string VoidOutroDoFOpeningDizzy = "RoR2/DLC1/voidoutro/VoidOutroDoFOpeningDizzy.asset";
        public static string VoidOutroSeverLink = "RoR2/DLC1/voidoutro/VoidOutroSeverLink.asset";
        public static string VoidOutroVignette = "RoR2/DLC1/voidoutro/VoidOutroVignette.asset";
        public static string ppSceneVoidRaidStage = "RoR2/DLC1/voidraid/ppSceneVoidRaidStage.asset";
        public static string ppSceneVoidRaidStageLightning = "RoR2/DLC1/voidraid/ppSceneVoidRaidStageLightning.asset";
        public static string ppSceneVoidRaidStageStarry = "RoR2/DLC1/voidraid/ppSceneVoidRaidStageStarry.asset";
        /// <summary>
        /// DLC2 begins here. ppShrineHalcyonite sits directly in RoR2/DLC2/, while each of the rest
        /// is in a stage folder whose name need not match the field; for example, habitat holds
        /// ppSceneBH and lakes holds ppSceneTL.
        /// </summary>
        public static string ppShrineHalcyonite = "RoR2/DLC2/ppShrineHalcyonite.asset";
        public static string ppSceneBH = "RoR2/DLC2/habitat/ppSceneBH.asset";
        public static string ppSceneBHFall = "RoR2/DLC2/habitatfall/ppSceneBHFall.asset";
        public static string ppSceneHelminth = "RoR2/DLC2/helminthroost/ppSceneHelminth.asset";
        public static string ppSceneTL = "RoR2/DLC2/lakes/ppSceneTL.asset";
        /// <summary>
        /// ppSceneTLCave is in the lakesnight folder, not lakes, even though its name has no night
        /// marker. The path, not the name, decides the folder.
        /// </summary>
        public static string ppSceneTLCave = "RoR2/DLC2/lakesnight/ppSceneTLCave.asset";
        public static string ppSceneTLnight = "RoR2/DLC2/lakesnight/ppSceneTLnight.asset";
        /// <summary>
        /// Casing comes from the file name, so this field keeps the lowercase l in
        /// ppScenelemuriantemple. Because name and file match, a text search for the file name also
        /// finds the field.
        /// </summary>
        public static string ppScenelemuriantemple = "RoR2/DLC2/lemuriantemple/ppScenelemuriantemple.asset";
        public static string ppScenePM = "RoR2/DLC2/meridian/ppScenePM.asset";
        public static string ppScenePMActivated = "RoR2/DLC2/meridian/ppScenePMActivated.asset";
        public static string ppScenePMCleared = "RoR2/DLC2/meridian/ppScenePMCleared.asset";
        public static string ppScenePMPreAmble = "RoR2/DLC2/meridian/ppScenePMPreAmble.asset";
        public static string ppSceneLV = "RoR2/DLC2/village/ppSceneLV.asset";
        public static string ppSceneLVnight = "RoR2/DLC2/villagenight/ppSceneLVnight.asset";
        /// <summary>
        /// DLC3 entries begin here. Two lines down, ppLocalIronHaulerLaunch_CC.asset becomes
        /// ppLocalIronHaulerLaunchCC under the same underscore rule.
        /// </summary>
        public static string ppLocalDefectiveUnitDetonate = "RoR2/DLC3/DefectiveUnit/ppLocalDefectiveUnitDetonate.asset";
        public static string ppLocalIronHaulerLaunch = "RoR2/DLC3/IronHauler/ppLocalIronHaulerLaunch.asset";
        public static string ppLocalIronHaulerLaunchCC = "RoR2/DLC3/IronHauler/ppLocalIronHaulerLaunch_CC.asset";
        public static string ppLocalSolusAmalgamatorLaunch = "RoR2/DLC3/SolusAmalgamator/ppLocalSolusAmalgamatorLaunch.asset";
        /// <summary>
        /// Some file names contain spaces. PP Profile.asset keeps its space in the string, while
        /// the field name PPProfile drops it because C# identifiers cannot contain spaces.
        /// </summary>
        public static string PPProfile = "RoR2/DLC3/SolusHeart/PP Profile.asset";
        public static string ppSolusHeartBlink = "RoR2/DLC3/SolusHeart/ppSolusHeartBlink.asset";
        public static string ppSolusHeartDeath = "RoR2/DLC3/SolusHeart/ppSolusHeartDeath.asset";
        public static string ppvSHLaser = "RoR2/DLC3/SolusHeart/ppvSHLaser.asset";
        public static string ppvUnderclock = "RoR2/DLC3/SolusHeart/ppvUnderclock.asset";
        public static string ppOverheatBeam = "RoR2/DLC3/SolusWing/ppOverheatBeam.asset";
        /// <summary>
        /// SolusWing file names put an underscore after SW. ppLocalSW_Death,
        /// ppLocalSW_portDestroyed and ppLocalSW_PreDeath become ppLocalSWDeath,
        /// ppLocalSWportDestroyed and ppLocalSWPreDeath, keeping each letter's case.
        /// </summary>
        public static string ppLocalSWDeath = "RoR2/DLC3/SolusWing/ppLocalSW_Death.asset";
        public static string ppLocalSWportDestroyed = "RoR2/DLC3/SolusWing/ppLocalSW_portDestroyed.asset";
        public static string ppLocalSWPreDeath = "RoR2/DLC3/SolusWing/ppLocalSW_PreDeath.asset";
        /// <summary>
        /// PP_SH_Extinguisher.asset loses both underscores to give PPSHExtinguisher. This entry and
        /// the next two are in SolusWingForm1, not in the SolusWing folder above.
        /// </summary>
        public static string PPSHExtinguisher = "RoR2/DLC3/SolusWingForm1/PP_SH_Extinguisher.asset";
        public static string ppOverheat = "RoR2/DLC3/SolusWingForm1/ppOverheat.asset";
        public static string ppShieldPostProcessing = "RoR2/DLC3/SolusWingForm1/ppShieldPostProcessing.asset";
        /// <summary>
        /// ppLocalVendorSteal, like ppSolusWebPortalSpawn below, sits directly in RoR2/DLC3/ with
        /// no subfolder, so its path has one segment fewer than its neighbours.
        /// </summary>
        public static string ppLocalVendorSteal = "RoR2/DLC3/ppLocalVendorSteal.asset";
        public static string ppLocalShieldTankDamage = "RoR2/DLC3/Buffs/ppLocalShieldTankDamage.asset";
        public static string ppParry = "RoR2/DLC3/Parry/ppParry.asset";
        public static string ppSolusWebPortalSpawn = "RoR2/DLC3/ppSolusWebPortalSpawn.asset";
        public static string ppSceneCE = "RoR2/DLC3/computationalexchange/ppSceneCE.asset";
        public static string ppSceneCEOff = "RoR2/DLC3/computationalexchange/ppSceneCEOff.asset";
        public static string ppSceneCEOff2 = "RoR2/DLC3/computationalexchange/ppSceneCEOff2.asset";
        public static string ppLocalConduitTPActivation = "RoR2/DLC3/conduitcanyon/ppLocalConduitTPActivation.asset";
        public static string ppSceneCC = "RoR2/DLC3/conduitcanyon/ppSceneCC.asset";
        public static string ppIAcave = "RoR2/DLC3/ironalluvium/ppIAcave.asset";
        public static string ppIAcave02 = "RoR2/DLC3/ironalluvium/ppIAcave02.asset";
        public static string ppIAdrillShade = "RoR2/DLC3/ironalluvium/ppIAdrillShade.asset";
        public static string ppIAentrance = "RoR2/DLC3/ironalluvium/ppIAentrance.asset";
        public static string ppSceneIA = "RoR2/DLC3/ironalluvium/ppSceneIA.asset";
        /// <summary>
        /// The file ppSceneIA 1.asset is in ironalluvium2, while ppSceneIA is in ironalluvium. The
        /// space before the 1 is kept in the string and dropped in the field name, giving
        /// ppSceneIA1.
        /// </summary>
        public static string ppSceneIA1 = "RoR2/DLC3/ironalluvium2/ppSceneIA 1.asset";
        public static string ppSceneNest = "RoR2/DLC3/nest/ppSceneNest.asset";
        public static string ppLocalCraterBuildingExterior = "RoR2/DLC3/repurposedcrater/ppLocalCraterBuildingExterior.asset";
        public static string ppLocalCraterBuildingInterior = "RoR2/DLC3/repurposedcrater/ppLocalCraterBuildingInterior.asset";
        public static string ppLocalCraterFarmFloor = "RoR2/DLC3/repurposedcrater/ppLocalCraterFarmFloor.asset";
        public static string ppSceneRC = "RoR2/DLC3/repurposedcrater/ppSceneRC.asset";
        public static string ppSceneSolusWeb = "RoR2/DLC3/solusweb/ppSceneSolusWeb.asset";
        public static string ppSceneSolusWebDeath = "RoR2/DLC3/solusweb/ppSceneSolusWebDeath.asset";
        /// <summary>
        /// PP Tier1 Profile.asset keeps both spaces in the string; the field PPTier1Profile drops
        /// them.
        /// </summary>
        public static string PPTier1Profile = "RoR2/DLC3/solusweb/PP Tier1 Profile.asset";
        public static string ppSceneSH = "RoR2/DLC3/solutionalhaunt/ppSceneSH.asset";
        public static string ppSolutionalHauntDesperation = "RoR2/DLC3/solutionalhaunt/ppSolutionalHauntDesperation.asset";
        public static string ppSolusWingPrefight = "RoR2/DLC3/solutionalhaunt/ppSolusWingPrefight.asset";
        /// <summary>
        /// DLC4 entries start here, mixing files kept directly in RoR2/DLC4/ with files in
        /// subfolders such as Acolyte, Wake and champrush.
        /// </summary>
        public static string ppAcoSwap = "RoR2/DLC4/Acolyte/ppAcoSwap.asset";
        public static string ppLocalBladeDash = "RoR2/DLC4/Acolyte/ppLocalBladeDash.asset";
        public static string ppBigMushSporeCoat = "RoR2/DLC4/BigMush/ppBigMushSporeCoat.asset";
        public static string ppLocalEnfShieldTackle = "RoR2/DLC4/Enforcer/ppLocalEnfShieldTackle.asset";
        public static string ppLocalLilReapSpawn = "RoR2/DLC4/LilReaper/ppLocalLilReapSpawn.asset";
        public static string ppLocalShadProvDownSlam = "RoR2/DLC4/ppLocalShadProvDownSlam.asset";
        public static string ppLocalProvDeathFinal = "RoR2/DLC4/ppLocalProvDeathFinal.asset";
        public static string ppLocalProvDownSlam = "RoR2/DLC4/ppLocalProvDownSlam.asset";
        public static string ppLocalProvMalachiteExplosion = "RoR2/DLC4/ppLocalProvMalachiteExplosion.asset";
        public static string ppReapBossInitialDeath = "RoR2/DLC4/ReaperBoss/ppReapBossInitialDeath.asset";
        public static string ppReaperDeathThroes1 = "RoR2/DLC4/ReaperBoss/ppReaperDeathThroes1.asset";
        public static string ppReaperDeathThroes2 = "RoR2/DLC4/ReaperBoss/ppReaperDeathThroes2.asset";
        public static string ppReaperShriek = "RoR2/DLC4/ReaperBoss/ppReaperShriek.asset";
        /// <summary>
        /// The file is ppLocal_SoulStolen.asset under Buffs. The underscore right after the ppLocal
        /// prefix is dropped, giving ppLocalSoulStolen.
        /// </summary>
        public static string ppLocalSoulStolen = "RoR2/DLC4/Buffs/ppLocal_SoulStolen.asset";
        public static string ppLocalHexPickupCleaner = "RoR2/DLC4/ppLocalHexPickupCleaner.asset";
        public static string ppLocalTrialDeathWave = "RoR2/DLC4/ppLocalTrialDeathWave.asset";
        public static string ppLocalTrialPickupCleaner = "RoR2/DLC4/ppLocalTrialPickupCleaner.asset";
        /// <summary>
        /// PPDreadFog is in RoR2/DLC4/, while ppBubbleDreadFog and the three ppLocalDreadFog
        /// variants (plain, B and C) are in RoR2/DLC4/Wake/. A shared name stem does not mean a
        /// shared folder.
        /// </summary>
        public static string PPDreadFog = "RoR2/DLC4/PPDreadFog.asset";
        public static string ppLocalChestExitFog = "RoR2/DLC4/HollowChest/ppLocalChestExitFog.asset";
        public static string ppLocalQuestMeteorStorm = "RoR2/DLC4/ShrineCompulsion/ppLocalQuestMeteorStorm.asset";
        public static string ppLocalTrialExitPortal = "RoR2/DLC4/ppLocalTrialExitPortal.asset";
        public static string ppBubbleDreadFog = "RoR2/DLC4/Wake/ppBubbleDreadFog.asset";
        public static string ppLocalDreadFog = "RoR2/DLC4/Wake/ppLocalDreadFog.asset";
        public static string ppLocalDreadFogB = "RoR2/DLC4/Wake/ppLocalDreadFogB.asset";
        public static string ppLocalDreadFogC = "RoR2/DLC4/Wake/ppLocalDreadFogC.asset";
        public static string ppWakeEnd = "RoR2/DLC4/Wake/ppWakeEnd.asset";
        public static string ppWakeSacDeath = "RoR2/DLC4/Wake/ppWakeSacDeath.asset";
        public static string ppLocalCursedBookHeartbeat = "RoR2/DLC4/CursedBook/ppLocalCursedBookHeartbeat.asset";
        /// <summary>
        /// PP + Amb Profile.asset contains spaces and a plus sign, all kept in the string. The
        /// field PPAmbProfile drops them because neither is valid in a C# identifier.
        /// </summary>
        public static string PPAmbProfile = "RoR2/DLC4/artreview/PP + Amb Profile.asset";
        public static string ppLocalUnderwaterChamprush = "RoR2/DLC4/champrush/ppLocalUnderwaterChamprush.asset";
        public static string ppSceneChamprush = "RoR2/DLC4/champrush/ppSceneChamprush.asset";
        public static string ppSceneChamprushReaperSpawn = "RoR2/DLC4/champrush/ppSceneChamprushReaperSpawn.asset";
        /// <summary>
        /// The champrush files ppLocalCR_LavaNado.asset and ppLocalCR_RitualStart.asset become
        /// ppLocalCRLavaNado and ppLocalCRRitualStart by dropping the underscore.
        /// </summary>
        public static string ppLocalCRLavaNado = "RoR2/DLC4/champrush/ppLocalCR_LavaNado.asset";
        public static string ppLocalCRRitualStart = "RoR2/DLC4/champrush/ppLocalCR_RitualStart.asset";
        public static string ppScenefungal = "RoR2/DLC4/fungal/ppScenefungal.asset";
        public static string ppSceneMire = "RoR2/DLC4/mire/ppSceneMire.asset";
        public static string PPSanctum = "RoR2/DLC4/sanctum/PPSanctum.asset";
        public static string ppScenePostTrial = "RoR2/DLC4/ppScenePostTrial.asset";
        /// <summary>
        /// The sadism/sad1, soul/common and soul/soul1 paths each add a second subfolder level, so
        /// they have one more segment than most DLC4 entries.
        /// </summary>
        public static string ppSceneSad1 = "RoR2/DLC4/sadism/sad1/ppSceneSad1.asset";
        public static string ppLocalTrialImpact = "RoR2/DLC4/soul/common/ppLocalTrialImpact.asset";
        public static string ppSceneSoul1 = "RoR2/DLC4/soul/soul1/ppSceneSoul1.asset";
        /// <summary>
        /// This entry, the next three survival entries and ppLocalUmbraTrial sit in survival/surv2.
        /// The field ppSceneSurv1 follows its file name, not the surv2 folder it lives in.
        /// </summary>
        public static string ppSceneSurv1 = "RoR2/DLC4/survival/surv2/ppSceneSurv1.asset";
        public static string ppSceneSurvivalTrial = "RoR2/DLC4/survival/surv2/ppSceneSurvivalTrial.asset";
        public static string ppSceneSurvFoggy = "RoR2/DLC4/survival/surv2/ppSceneSurvFoggy.asset";
        public static string ppSceneSurvSuperFoggy = "RoR2/DLC4/survival/surv2/ppSceneSurvSuperFoggy.asset";
        public static string ppLocalUmbraTrial = "RoR2/DLC4/survival/surv2/ppLocalUmbraTrial.asset";
        public static string ppSceneUltima = "RoR2/DLC4/ultima/ppSceneUltima.asset";
        /// <summary>
        /// The last four entries fall outside the DLC folders. Three are under RoR2/GlobalContent,
        /// including a _opt variant that becomes ppLocalBluropt.
        /// </summary>
        public static string ppLocalBlur = "RoR2/GlobalContent/ppLocalBlur.asset";
        public static string ppLocalBluropt = "RoR2/GlobalContent/ppLocalBlur_opt.asset";
        public static string ppLocalBrotherImpact = "RoR2/GlobalContent/ppLocalBrotherImpact.asset";
        /// <summary>
        /// This is the only RoR2/Junk path, and its lowercase satellitescene folder name is kept
        /// exactly as written.
        /// </summary>
        public static string ppSceneSatellite = "RoR2/Junk/satellitescene/ppSceneSatellite.asset";
    }
}
