/*
 * Holds a flat table of asset paths for animation clips, with one public static string per clip
 * and no methods or loading logic. Callers read a field and pass the string to whatever asset
 * lookup they use, so the class is only a naming layer between C# identifiers and asset addresses.
 * Every path starts with "RoR2/" and ends with ".anim", and its second segment files the clip
 * under Base, DLC1 to DLC4, Junk or Junk_DLC4. Static initializers assign the values, so each
 * field holds its path from first use of the class until some code writes over it.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// The class is static, so every path is read as AnimationClip.SomeName with no instance. A
    /// file that imports both this namespace and UnityEngine, which has its own AnimationClip type,
    /// sees the bare name AnimationClip as ambiguous and must qualify or alias one of them. Nothing
    /// here checks that a path points to an existing asset. A misspelled or outdated string is only
    /// a plain string until something tries to load it.
    /// </summary>
    public static class AnimationClip
    {
        #region actual RoR2

        /// <summary>
        /// These are plain static fields, not const or readonly. Any code can assign a new path,
        /// and every later read in the process sees the new string, while strings already read keep
        /// their old value. Each field name copies the asset's file name without its extension, and
        /// underscores, hyphens, spaces, dots and '@' are dropped. For example,
        /// "animBrotherParry.anim" becomes animBrotherParry.
        /// </summary>
        public static string animBrotherParry = "RoR2/Base/Brother/animBrotherParry.anim";
        public static string animBrotherSummonCrystals = "RoR2/Base/Brother/animBrotherSummonCrystals.anim";
        public static string animBrotherHurtEnterSpellShortened = "RoR2/Base/Brother/animBrotherHurtEnterSpellShortened.anim";
        public static string animBrotherHurtSprintSmash = "RoR2/Base/Brother/animBrotherHurtSprintSmash.anim";
        public static string animBrotherSnapFingers = "RoR2/Base/Brother/animBrotherSnapFingers.anim";
        /// <summary>
        /// The field name comes only from the file name, so this clip carries no Brother prefix
        /// even though it sits in the Brother folder. To find which folder a clip belongs to, read
        /// the path string, not the identifier. The same holds for many generic names further down.
        /// </summary>
        public static string animSprintForwardNoWeapon = "RoR2/Base/Brother/animSprintForwardNoWeapon.anim";
        public static string animBrotherEnterThrone2 = "RoR2/Base/Brother/animBrotherEnterThrone2.anim";
        /// <summary>
        /// The file name "animBrotherEnterThrone2_2" loses its underscore and becomes
        /// animBrotherEnterThrone22. The neighbouring field animBrotherEnterThrone2 points to a
        /// different file. In the identifiers the two differ only by a trailing 2, while in the
        /// paths they differ by "_2". Check the path before swapping one for the other.
        /// </summary>
        public static string animBrotherEnterThrone22 = "RoR2/Base/Brother/animBrotherEnterThrone2_2.anim";
        public static string animBrotherThrone2 = "RoR2/Base/Brother/animBrotherThrone2.anim";
        public static string animBrotherThrone2ToIdle = "RoR2/Base/Brother/animBrotherThrone2ToIdle.anim";
        public static string animBrotherThrone2ToJump = "RoR2/Base/Brother/animBrotherThrone2ToJump.anim";
        public static string animBrotherThroneBeginChannel = "RoR2/Base/Brother/animBrotherThroneBeginChannel.anim";
        public static string animBrotherThroneChannelFull = "RoR2/Base/Brother/animBrotherThroneChannelFull.anim";
        public static string animBrotherThroneChannelLoop = "RoR2/Base/Brother/animBrotherThroneChannelLoop.anim";
        public static string animBrotherThroneExitChannel = "RoR2/Base/Brother/animBrotherThroneExitChannel.anim";
        public static string animBrotherThroneItemGift = "RoR2/Base/Brother/animBrotherThroneItemGift.anim";
        /// <summary>
        /// This path nests one level deeper, under Brother/Karma. The hyphen in
        /// "animKarmaSpire-Idle" is dropped, giving animKarmaSpireIdle, and the two Karma fields
        /// that follow are formed the same way. The hyphen must stay in the path string, because
        /// the stored path has to match the asset name character for character.
        /// </summary>
        public static string animKarmaSpireIdle = "RoR2/Base/Brother/Karma/animKarmaSpire-Idle.anim";
        public static string animKarmaSpireShutOff = "RoR2/Base/Brother/Karma/animKarmaSpire-ShutOff.anim";
        public static string animKarmaSpireTurnOn = "RoR2/Base/Brother/Karma/animKarmaSpire-TurnOn.anim";
        /// <summary>
        /// These two Commando fields differ only by their Off and On suffixes, which come straight
        /// from the file names. A caller that switches between the two states picks one field or
        /// the other; the class has no flag or pair type that links them.
        /// </summary>
        public static string CommandoDisplayGunFXOff = "RoR2/Base/Commando/CommandoDisplayGunFXOff.anim";
        public static string CommandoDisplayGunFXOn = "RoR2/Base/Commando/CommandoDisplayGunFXOn.anim";
        /// <summary>
        /// Five propeller clips from Base/Drones. Their names share no common prefix, so code that
        /// wants every drone propeller clip must list the fields by hand or filter the path strings
        /// by folder. A DLC3/Drones folder further down is a separate folder under another top
        /// segment.
        /// </summary>
        public static string BackupDronePropellers = "RoR2/Base/Drones/BackupDronePropellers.anim";
        public static string Drone1Propeller = "RoR2/Base/Drones/Drone1Propeller.anim";
        public static string EquipmentDronePropellers = "RoR2/Base/Drones/EquipmentDronePropellers.anim";
        public static string FlameDronePropeller = "RoR2/Base/Drones/FlameDronePropeller.anim";
        public static string MissilePropellers = "RoR2/Base/Drones/MissilePropellers.anim";
        public static string animDisplaySkinDefault = "RoR2/Base/Engi/animDisplaySkinDefault.anim";
        public static string HuntressContractKilled = "RoR2/Base/Huntress/HuntressContractKilled.anim";
        /// <summary>
        /// Underscores inside file names are dropped the same way as hyphens.
        /// "HuntressArmature_CatchGlaiveReverse" becomes HuntressArmatureCatchGlaiveReverse. The
        /// path still has the underscore, so never rebuild a path from a field name by adding
        /// ".anim".
        /// </summary>
        public static string HuntressArmatureCatchGlaiveReverse = "RoR2/Base/Huntress/HuntressArmature_CatchGlaiveReverse.anim";
        public static string FireArcingBeam = "RoR2/Base/LunarGolem/FireArcingBeam.anim";
        /// <summary>
        /// This path is two folders deep under Base, in Common/VFX. The field keeps the lowercase
        /// "main" from "SmokeLine_main", because the source casing is copied rather than
        /// normalised. The fields further down that start in lowercase follow the same rule.
        /// </summary>
        public static string SmokeLinemain = "RoR2/Base/Common/VFX/SmokeLine_main.anim";
        public static string RecyclerActivate = "RoR2/Base/LunarRecycler/RecyclerActivate.anim";
        public static string MultiShopTerminalArmatureOpenDoor = "RoR2/Base/MultiShopTerminal/MultiShopTerminalArmature_OpenDoor.anim";
        public static string SeedAnim = "RoR2/Base/Plant/SeedAnim.anim";
        /// <summary>
        /// Folder names such as "loadingbasic" and "moon2" are lowercase in the path. The strings
        /// must keep that exact casing, since a path that differs only in case is a different
        /// string and will not match under ordinal comparison.
        /// </summary>
        public static string animMiniScene = "RoR2/Base/loadingbasic/animMiniScene.anim";
        public static string animMiniSceneBasic = "RoR2/Base/loadingbasic/animMiniSceneBasic.anim";
        public static string animMonsterIntro = "RoR2/Base/loadingbasic/animMonsterIntro.anim";
        /// <summary>
        /// The moon2 entries come in pairs, such as Active/Inactive and
        /// ActiveSiphon/InactiveSiphon. Each state has its own field and file, so a caller toggling
        /// between states chooses between two fields; nothing here derives one path from the other.
        /// </summary>
        public static string animActiveSiphon = "RoR2/Base/moon2/animActiveSiphon.anim";
        public static string animInactiveSiphon = "RoR2/Base/moon2/animInactiveSiphon.anim";
        public static string MoonBatteryBloodSiphonActive = "RoR2/Base/moon2/MoonBatteryBloodSiphonActive.anim";
        public static string MoonBatteryBloodSiphonInactive = "RoR2/Base/moon2/MoonBatteryBloodSiphonInactive.anim";
        public static string animMoonBatteryCrippleWardActive = "RoR2/Base/moon2/animMoonBatteryCrippleWardActive.anim";
        public static string animMoonBatteryCrippleWardInactive = "RoR2/Base/moon2/animMoonBatteryCrippleWardInactive.anim";
        public static string PortalMsExitSetup = "RoR2/Base/mysteryspace/PortalMsExitSetup.anim";
        /// <summary>
        /// From here the second path segment is DLC1. The Railgunner group mixes backpack states,
        /// tracer effects and reload UI clips under one folder, and only the field name tells them
        /// apart.
        /// </summary>
        public static string animBackpackCharged = "RoR2/DLC1/Railgunner/animBackpackCharged.anim";
        public static string animBackpackCharging = "RoR2/DLC1/Railgunner/animBackpackCharging.anim";
        public static string animBackpackIdle = "RoR2/DLC1/Railgunner/animBackpackIdle.anim";
        public static string animBackpackOffline = "RoR2/DLC1/Railgunner/animBackpackOffline.anim";
        public static string animBackpackReboot = "RoR2/DLC1/Railgunner/animBackpackReboot.anim";
        public static string railgunTracerFX = "RoR2/DLC1/Railgunner/railgunTracerFX.anim";
        public static string railgunTracerSuperFX = "RoR2/DLC1/Railgunner/railgunTracerSuperFX.anim";
        public static string railgunTracerLightFX = "RoR2/DLC1/Railgunner/railgunTracerLightFX.anim";
        public static string animRailgunnerReloadUIFailure = "RoR2/DLC1/Railgunner/animRailgunnerReloadUIFailure.anim";
        public static string animRailgunnerReloadUISuccess = "RoR2/DLC1/Railgunner/animRailgunnerReloadUISuccess.anim";
        public static string animRailgunnerReloadUIWindowActive = "RoR2/DLC1/Railgunner/animRailgunnerReloadUIWindowActive.anim";
        public static string animRailgunnerReloadUIWindowIdle = "RoR2/DLC1/Railgunner/animRailgunnerReloadUIWindowIdle.anim";
        /// <summary>
        /// These file names contain spaces, such as "Charge Black Cannon FX.anim". The spaces are
        /// dropped from the field names but kept in the paths. The string must be passed as
        /// written, without trimming, replacing spaces or URL-encoding, or it no longer names the
        /// same asset.
        /// </summary>
        public static string ChargeBlackCannonFX = "RoR2/DLC1/VoidMegaCrab/Charge Black Cannon FX.anim";
        public static string ChargeWhiteCannonFX = "RoR2/DLC1/VoidMegaCrab/Charge White Cannon FX.anim";
        public static string ShootBlackCannonFX = "RoR2/DLC1/VoidMegaCrab/Shoot Black Cannon FX.anim";
        public static string ShootWhiteCannonFX = "RoR2/DLC1/VoidMegaCrab/Shoot White Cannon FX.anim";
        public static string StopCannonFXOnDeath = "RoR2/DLC1/VoidMegaCrab/Stop Cannon FX On Death.anim";
        public static string VoidSurvivorDisplayTurnOnFX = "RoR2/DLC1/VoidSurvivor/VoidSurvivorDisplayTurnOnFX.anim";
        /// <summary>
        /// The numbers 0, 25, 50 and 75 belong to the file names and are carried into the field
        /// names unchanged. The class offers no array or lookup keyed by these numbers, so code
        /// that picks a clip from a numeric value has to map the value to a field itself.
        /// </summary>
        public static string animVoidSurvivorUICorruption0 = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUICorruption0.anim";
        public static string animVoidSurvivorUICorruption25 = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUICorruption25.anim";
        public static string animVoidSurvivorUICorruption50 = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUICorruption50.anim";
        public static string animVoidSurvivorUICorruption75 = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUICorruption75.anim";
        public static string animVoidSurvivorUIPulse = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUIPulse.anim";
        public static string animVoidSurvivorUIPulseLoop = "RoR2/DLC1/VoidSurvivor/animVoidSurvivorUIPulseLoop.anim";
        /// <summary>
        /// DropSoda1 to DropSoda6 and DropSodaInfinite are separate fields, not an indexed
        /// collection. The digit in each name is part of the file name, not an index assigned here.
        /// A caller that wants "clip n" must switch over the fields itself.
        /// </summary>
        public static string DropSoda1 = "RoR2/DLC1/VendingMachine/DropSoda1.anim";
        public static string DropSoda2 = "RoR2/DLC1/VendingMachine/DropSoda2.anim";
        public static string DropSoda3 = "RoR2/DLC1/VendingMachine/DropSoda3.anim";
        public static string DropSoda4 = "RoR2/DLC1/VendingMachine/DropSoda4.anim";
        public static string DropSoda5 = "RoR2/DLC1/VendingMachine/DropSoda5.anim";
        public static string DropSoda6 = "RoR2/DLC1/VendingMachine/DropSoda6.anim";
        public static string DropSodaInfinite = "RoR2/DLC1/VendingMachine/DropSodaInfinite.anim";
        public static string VendingMachineHit = "RoR2/DLC1/VendingMachine/VendingMachineHit.anim";
        public static string VendingMachineInitialSlam = "RoR2/DLC1/VendingMachine/VendingMachineInitialSlam.anim";
        /// <summary>
        /// This folder sits four levels deep, under GameModes/InfiniteTowerRun/ITAssets. Its first
        /// four field names, such as animActive, are generic and say nothing about the folder. Read
        /// the path, not the identifier, to see which asset a generic name refers to.
        /// </summary>
        public static string animActive = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animActive.anim";
        public static string animAwaitingActivation = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animAwaitingActivation.anim";
        public static string animCorrallingPlayers = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animCorrallingPlayers.anim";
        public static string animSelfDestruct = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animSelfDestruct.anim";
        public static string animationInfiniteTowerUIFinish = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animationInfiniteTowerUIFinish.anim";
        public static string animationInfiniteTowerUIFullyCharged = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animationInfiniteTowerUIFullyCharged.anim";
        public static string animationInfiniteTowerUIPulseBar = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/animationInfiniteTowerUIPulseBar.anim";
        /// <summary>
        /// Void Suppressor paths again contain spaces in every file name. The field names drop
        /// them, for example "Void Suppressor Burst FX Anim" becomes VoidSuppressorBurstFXAnim.
        /// Keep each path string exactly as written when editing.
        /// </summary>
        public static string VoidSuppressorBurstFXAnim = "RoR2/DLC1/VoidSuppressor/Void Suppressor Burst FX Anim.anim";
        public static string VoidSuppressorItemAppearAnim = "RoR2/DLC1/VoidSuppressor/Void Suppressor Item Appear Anim.anim";
        public static string VoidSuppressorItemHide = "RoR2/DLC1/VoidSuppressor/Void Suppressor Item Hide.anim";
        public static string VoidSuppressorItemSuppressedForever = "RoR2/DLC1/VoidSuppressor/Void Suppressor Item Suppressed Forever.anim";
        public static string VoidSuppressorItemSuppressed = "RoR2/DLC1/VoidSuppressor/Void Suppressor Item Suppressed.anim";
        public static string VoidSuppressorPassiveHidingFXAnim = "RoR2/DLC1/VoidSuppressor/Void Suppressor Passive Hiding FX Anim.anim";
        public static string VoidSuppressorVibrateIntoGroundFX = "RoR2/DLC1/VoidSuppressor/Void Suppressor Vibrate Into Ground FX.anim";
        /// <summary>
        /// These file names use '@' between the base name and the state. The '@' is dropped in the
        /// field names, so "animationVoidWardCrabFX@Active" becomes animationVoidWardCrabFXActive.
        /// The path keeps the '@'.
        /// </summary>
        public static string animationVoidWardCrabFXActive = "RoR2/DLC1/VoidWardCrab/animationVoidWardCrabFX@Active.anim";
        public static string animationVoidWardCrabFXAllFXOff = "RoR2/DLC1/VoidWardCrab/animationVoidWardCrabFX@AllFXOff.anim";
        public static string animationVoidWardCrabFXAwaitingActivation = "RoR2/DLC1/VoidWardCrab/animationVoidWardCrabFX@AwaitingActivation.anim";
        public static string animationVoidWardCrabFXComplete = "RoR2/DLC1/VoidWardCrab/animationVoidWardCrabFX@Complete.anim";
        public static string animationVoidWardCrabFXTraveling = "RoR2/DLC1/VoidWardCrab/animationVoidWardCrabFX@Traveling.anim";
        public static string WillowWispVoidIdle = "RoR2/DLC1/ExplodeOnDeathVoid/WillowWispVoidIdle.anim";
        public static string LunarSunProjectileNoiseAnimation = "RoR2/DLC1/LunarSun/LunarSunProjectileNoiseAnimation.anim";
        /// <summary>
        /// The domino fields are all lowercase because the files are. Underscores are simply
        /// removed, so "domino_flip" becomes dominoflip and not a camel-cased name.
        /// </summary>
        public static string dominoflip = "RoR2/DLC1/RandomlyLunar/domino_flip.anim";
        public static string dominoidle = "RoR2/DLC1/RandomlyLunar/domino_idle.anim";
        public static string dominostill = "RoR2/DLC1/RandomlyLunar/domino_still.anim";
        public static string LightStatueIdle = "RoR2/DLC1/ancientloft/LightStatue_Idle.anim";
        public static string PillarBrokenIdle = "RoR2/DLC1/ancientloft/PillarBroken_Idle.anim";
        public static string PillarIntactIdle = "RoR2/DLC1/ancientloft/PillarIntact_Idle.anim";
        /// <summary>
        /// The voidoutro folder holds camera, plant, fade and crab clips. Spaces in "Fade Black
        /// Default State" and "Fade To Black 1" are removed, giving FadeBlackDefaultState and
        /// FadeToBlack1. The field names copy the file names as written, letter for letter.
        /// </summary>
        public static string VoidOutroCameraGolemplains = "RoR2/DLC1/voidoutro/VoidOutroCamera_Golemplains.anim";
        public static string VoidOutroCameraPortal = "RoR2/DLC1/voidoutro/VoidOutroCamera_Portal.anim";
        public static string voidoutroCameraSweeps2 = "RoR2/DLC1/voidoutro/voidoutroCameraSweeps2.anim";
        public static string CapturedPlantEntryAnimation = "RoR2/DLC1/voidoutro/CapturedPlantEntryAnimation.anim";
        public static string CapturedPlantSpinLoop = "RoR2/DLC1/voidoutro/CapturedPlantSpinLoop.anim";
        public static string FadeBlackDefaultState = "RoR2/DLC1/voidoutro/Fade Black Default State.anim";
        public static string FadeToBlack1 = "RoR2/DLC1/voidoutro/Fade To Black 1.anim";
        public static string ImportanCrabBlueEyesActivate = "RoR2/DLC1/voidoutro/ImportanCrabBlueEyesActivate.anim";
        public static string ImportantCrabPurpleEyesActivate = "RoR2/DLC1/voidoutro/ImportantCrabPurpleEyesActivate.anim";
        public static string ImportantCrabWakeup = "RoR2/DLC1/voidoutro/ImportantCrabWakeup.anim";
        public static string RaidCrabOutroFlashToBlue = "RoR2/DLC1/voidoutro/RaidCrabOutroFlashToBlue.anim";
        public static string RaidCrabOutroWakeup1 = "RoR2/DLC1/voidoutro/RaidCrabOutroWakeup1.anim";
        /// <summary>
        /// The second path segment changes to DLC2 here. The Chef, FalseSon, FalseSonBoss,
        /// Halcyonite, Scorchling and Seeker clips each sit in their own folder.
        /// </summary>
        public static string ChefAimPitchFull = "RoR2/DLC2/Chef/Chef_AimPitch_Full.anim";
        public static string ChefDisplaySparkVFXOn = "RoR2/DLC2/Chef/ChefDisplaySparkVFXOn.anim";
        public static string FSArmatureSprintForwardFootsteps = "RoR2/DLC2/FalseSon/FSArmature_SprintForward_Footsteps.anim";
        /// <summary>
        /// The lowercase "_edited" suffix becomes "edited" appended to the name, giving
        /// FSArmatureSpecialFireLoopedited. The casing of every part follows the source file.
        /// </summary>
        public static string FSArmatureSpecialFireLoopedited = "RoR2/DLC2/FalseSon/FSArmature_SpecialFireLoop_edited.anim";
        /// <summary>
        /// The "AS_" prefix of these file names is kept as "AS" at the start of the field name.
        /// Phase02 and Phase03 keep their leading zeros because the digits are copied from the file
        /// names.
        /// </summary>
        public static string ASFalseSonBossSpikeSpawnPhase02 = "RoR2/DLC2/FalseSon/AS_FalseSonBoss_SpikeSpawn_Phase02.anim";
        public static string ASFalseSonBossSpikeSpawnPhase03 = "RoR2/DLC2/FalseSon/AS_FalseSonBoss_SpikeSpawn_Phase03.anim";
        public static string FSDisplayUnstableMajor = "RoR2/DLC2/FalseSon/FSDisplayUnstableMajor.anim";
        public static string FSDisplayUnstableMinor = "RoR2/DLC2/FalseSon/FSDisplayUnstableMinor.anim";
        public static string FSBLunarRainSpawn = "RoR2/DLC2/FalseSonBoss/FSBLunarRainSpawn.anim";
        public static string ASHalcyonitePrimaryThrustModified = "RoR2/DLC2/Halcyonite/AS_Halcyonite_PrimaryThrust_Modified.anim";
        public static string ScorchlingPitchReversed = "RoR2/DLC2/Scorchling/Scorchling_Pitch_Reversed.anim";
        public static string ScorchlingYawReversed = "RoR2/DLC2/Scorchling/Scorchling_Yaw_Reversed.anim";
        public static string SeekerLobyVFXOn = "RoR2/DLC2/Seeker/SeekerLobyVFXOn.anim";
        /// <summary>
        /// From here the second path segment is DLC3, which covers the largest share of the table.
        /// Its subfolder names sometimes contain spaces, and some paths sit directly under DLC3
        /// with no subfolder.
        /// </summary>
        public static string DefectiveUnitChargeProjectile = "RoR2/DLC3/DefectiveUnit/DefectiveUnit_ChargeProjectile.anim";
        public static string DefectiveUnitIdleLowered = "RoR2/DLC3/DefectiveUnit/DefectiveUnit_Idle_Lowered.anim";
        public static string eyevanish = "RoR2/DLC3/DefectiveUnit/eye_vanish.anim";
        /// <summary>
        /// The Drifter folder mixes naming styles: underscores ("Bag_Rumble"), lowercase snake case
        /// ("clean_up_cancel") and Pascal case ("CleanupHold"). After separator removal some of
        /// these would clash, which is why a numeric suffix appears further down.
        /// </summary>
        public static string BagRumble = "RoR2/DLC3/Drifter/Bag_Rumble.anim";
        public static string AimExpel = "RoR2/DLC3/Drifter/AimExpel.anim";
        public static string BagBurst = "RoR2/DLC3/Drifter/BagBurst.anim";
        public static string bagflapclosed = "RoR2/DLC3/Drifter/bagflap_closed.anim";
        public static string cleanupcancel = "RoR2/DLC3/Drifter/clean_up_cancel.anim";
        public static string cleanupreadypld = "RoR2/DLC3/Drifter/cleanup_ready_pld.anim";
        public static string cleanupthrow = "RoR2/DLC3/Drifter/cleanup_throw.anim";
        public static string CleanupHold = "RoR2/DLC3/Drifter/CleanupHold.anim";
        public static string CleanupIdle = "RoR2/DLC3/Drifter/CleanupIdle.anim";
        public static string CleanupProjectileReady = "RoR2/DLC3/Drifter/CleanupProjectileReady.anim";
        public static string expelaim = "RoR2/DLC3/Drifter/expel_aim.anim";
        public static string TinkerDrag = "RoR2/DLC3/Drifter/TinkerDrag.anim";
        /// <summary>
        /// The file "Bag_Burst.anim" would also become BagBurst once its underscore is dropped.
        /// That name already points to "BagBurst.anim", so a 2 is appended to this field. The two
        /// fields name different assets whose paths differ only by the underscore.
        /// </summary>
        public static string BagBurst2 = "RoR2/DLC3/Drifter/Bag_Burst.anim";
        public static string BagScale = "RoR2/DLC3/Drifter/Bag_Scale.anim";
        public static string BagShrinkDeath = "RoR2/DLC3/Drifter/Bag_Shrink_Death.anim";
        /// <summary>
        /// The folder name "Drone Tech" contains a space, and every path in this group keeps it.
        /// Only the field identifiers drop separators; the paths are left as they are.
        /// </summary>
        public static string dronetechaimpitch = "RoR2/DLC3/Drone Tech/dronetech_aim_pitch.anim";
        public static string dronetechaimyaw = "RoR2/DLC3/Drone Tech/dronetech_aim_yaw.anim";
        public static string NoCombatDrones = "RoR2/DLC3/Drone Tech/NoCombatDrones.anim";
        public static string NoHealingDrones = "RoR2/DLC3/Drone Tech/NoHealingDrones.anim";
        public static string NoUtilityDrones = "RoR2/DLC3/Drone Tech/NoUtilityDrones.anim";
        public static string nanoPistolTracerChargedFX = "RoR2/DLC3/Drone Tech/nanoPistolTracerChargedFX.anim";
        /// <summary>
        /// The "anim_DTechShieldF_" prefix becomes animDTechShieldF. The uppercase suffixes END,
        /// IMP, PERS and START, and the mixed-case DroneLoss, are kept as in the file names.
        /// </summary>
        public static string animDTechShieldFDroneLoss = "RoR2/DLC3/Drone Tech/anim_DTechShieldF_DroneLoss.anim";
        public static string animDTechShieldFEND = "RoR2/DLC3/Drone Tech/anim_DTechShieldF_END.anim";
        public static string animDTechShieldFIMP = "RoR2/DLC3/Drone Tech/anim_DTechShieldF_IMP.anim";
        public static string animDTechShieldFPERS = "RoR2/DLC3/Drone Tech/anim_DTechShieldF_PERS.anim";
        public static string animDTechShieldFSTART = "RoR2/DLC3/Drone Tech/anim_DTechShieldF_START.anim";
        public static string activatedamagescreen = "RoR2/DLC3/Drone Tech/activate_damage_screen.anim";
        public static string activatehealscreen = "RoR2/DLC3/Drone Tech/activate_heal_screen.anim";
        public static string reticleactivate = "RoR2/DLC3/Drone Tech/reticle_activate.anim";
        public static string reticleactivateheal = "RoR2/DLC3/Drone Tech/reticle_activate_heal.anim";
        /// <summary>
        /// This is the DLC3/Drones folder, distinct from Base/Drones even though both folders are
        /// named Drones. Only the second path segment tells them apart.
        /// </summary>
        public static string despawnbombardmentbase = "RoR2/DLC3/Drones/despawn_bombardment_base.anim";
        public static string spawnbombardmentbase = "RoR2/DLC3/Drones/spawn_bombardment_base.anim";
        public static string animDCCScanTransformBottom = "RoR2/DLC3/Drones/anim_DCC_ScanTransformBottom.anim";
        public static string animDCCScanTransformMain = "RoR2/DLC3/Drones/anim_DCC_ScanTransformMain.anim";
        public static string animDCCScanTransformTop = "RoR2/DLC3/Drones/anim_DCC_ScanTransformTop.anim";
        public static string DTHaulerPropeller = "RoR2/DLC3/Drones/DTHaulerPropeller.anim";
        public static string HaulerPropellers = "RoR2/DLC3/Drones/HaulerPropellers.anim";
        public static string AnimJailerDroneWallsSlam = "RoR2/DLC3/Drones/AnimJailerDroneWallsSlam.anim";
        public static string JunkDronePropellerSpin = "RoR2/DLC3/Drones/JunkDrone_PropellerSpin.anim";
        public static string ExtractorBounce = "RoR2/DLC3/ExtractorUnit/ExtractorBounce.anim";
        public static string ExtractorDip = "RoR2/DLC3/ExtractorUnit/ExtractorDip.anim";
        public static string ExtractorHeight = "RoR2/DLC3/ExtractorUnit/ExtractorHeight.anim";
        public static string ExtractorScan = "RoR2/DLC3/ExtractorUnit/ExtractorScan.anim";
        public static string ExtractorRunForwardLoop = "RoR2/DLC3/ExtractorUnit/Extractor_RunForwardLoop.anim";
        /// <summary>
        /// The SolusAmalgamator files share the prefix "anim_SA_", which becomes animSA in every
        /// field of the group. The part names after it, such as HatchL, HatchR and HatchT, are
        /// copied with their casing.
        /// </summary>
        public static string animSABodyMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_Body_MatFX.anim";
        public static string animSAEyeMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_Eye_MatFX.anim";
        public static string animSAEyeBaseMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_EyeBase_MatFX.anim";
        public static string animSAFlameMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_Flame_MatFX.anim";
        public static string animSAHatchLMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_HatchL_MatFX.anim";
        public static string animSAHatchRMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_HatchR_MatFX.anim";
        public static string animSAHatchTMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_HatchT_MatFX.anim";
        public static string animSALightFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_LightFX.anim";
        public static string animSAMissilePodLMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_MissilePodL_MatFX.anim";
        public static string animSAMissilePodRMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_MissilePodR_MatFX.anim";
        public static string animSASliderLMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_SliderL_MatFX.anim";
        public static string animSASliderRMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_SliderR_MatFX.anim";
        public static string animSAThrusterBMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_ThrusterB_MatFX.anim";
        public static string animSAThrusterLMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_ThrusterL_MatFX.anim";
        public static string animSAThrusterRMatFX = "RoR2/DLC3/SolusAmalgamator/anim_SA_ThrusterR_MatFX.anim";
        /// <summary>
        /// idlehead is fully lowercase because "idle_head" is. It sits beside Pascal-case SolusF2
        /// fields in the same folder, so casing in this table says nothing about grouping.
        /// </summary>
        public static string idlehead = "RoR2/DLC3/SolusHeart/idle_head.anim";
        public static string SolusF2Base = "RoR2/DLC3/SolusHeart/SolusF2_Base.anim";
        public static string SolusF2BipedalAimHorizontal = "RoR2/DLC3/SolusHeart/SolusF2_Bipedal_AimHorizontal.anim";
        public static string SolusF2BipedalCast = "RoR2/DLC3/SolusHeart/SolusF2_Bipedal_Cast.anim";
        public static string SolusF2BipedalIdle = "RoR2/DLC3/SolusHeart/SolusF2_Bipedal_Idle.anim";
        public static string SolusF2BrainDemo = "RoR2/DLC3/SolusHeart/SolusF2_BrainDemo.anim";
        public static string SolusF2BrainIdle = "RoR2/DLC3/SolusHeart/SolusF2_BrainIdle.anim";
        public static string SolusF2Demo = "RoR2/DLC3/SolusHeart/SolusF2_Demo.anim";
        public static string SolusF2DemoConst = "RoR2/DLC3/SolusHeart/SolusF2_Demo_Const.anim";
        public static string SolusHeartSilhouetteCircleSpin = "RoR2/DLC3/SolusHeart/SolusHeartSilhouetteCircle_Spin.anim";
        /// <summary>
        /// These SolusWing fields share the SolusWing prefix because the files do. The glitch,
        /// post-fight and phase clips in the same folder follow the same pattern.
        /// </summary>
        public static string SolusWingEyeBackToBlue = "RoR2/DLC3/SolusWing/SolusWing_Eye_BackToBlue.anim";
        public static string SolusWingEyeFadeToRed = "RoR2/DLC3/SolusWing/SolusWing_Eye_FadeToRed.anim";
        public static string SolusWingEyeFlashMagenta = "RoR2/DLC3/SolusWing/SolusWing_Eye_FlashMagenta.anim";
        public static string SolusWingEyeFlashWhite = "RoR2/DLC3/SolusWing/SolusWing_Eye_FlashWhite.anim";
        public static string SolusWingEyeFlashYellow = "RoR2/DLC3/SolusWing/SolusWing_Eye_FlashYellow.anim";
        public static string SolusWingEyeRed = "RoR2/DLC3/SolusWing/SolusWing_Eye_Red.anim";
        public static string SolusWingEyeIdle = "RoR2/DLC3/SolusWing/SolusWing_EyeIdle.anim";
        public static string SolusWingGlitchAdditiveEye = "RoR2/DLC3/SolusWing/SolusWing_Glitch_Additive_Eye.anim";
        public static string SolusWingGlitchAdditiveLoop = "RoR2/DLC3/SolusWing/SolusWing_Glitch_Additive_Loop.anim";
        public static string SolusWingGlitchExit = "RoR2/DLC3/SolusWing/SolusWing_Glitch_Exit.anim";
        public static string SolusWingGlitchFull = "RoR2/DLC3/SolusWing/SolusWing_Glitch_Full.anim";
        public static string SolusWingPhaseShield = "RoR2/DLC3/SolusWing/SolusWing_PhaseShield.anim";
        public static string SolusWingPostFightEnter = "RoR2/DLC3/SolusWing/SolusWing_PostFight_Enter.anim";
        public static string SolusWingPostFightFalling = "RoR2/DLC3/SolusWing/SolusWing_PostFight_Falling.anim";
        public static string SolusWingPostFightIdle = "RoR2/DLC3/SolusWing/SolusWing_PostFight_Idle.anim";
        public static string SolusWingPostFightLand = "RoR2/DLC3/SolusWing/SolusWing_PostFight_Land.anim";
        public static string SolusWingHalosPhase3LaserLoopEpic = "RoR2/DLC3/SolusWing/SolusWingHalos_Phase3_Laser_Loop_Epic.anim";
        public static string SolusWingPhase3AimYaw = "RoR2/DLC3/SolusWing/SolusWing_Phase3_AimYaw.anim";
        /// <summary>
        /// The Anim_ files in SolusWing give generic names such as AnimBody and AnimEye, with no
        /// SolusWing in the identifier. Their folder is known only from the path.
        /// </summary>
        public static string AnimBody = "RoR2/DLC3/SolusWing/Anim_Body.anim";
        public static string AnimBodyParts = "RoR2/DLC3/SolusWing/Anim_BodyParts.anim";
        public static string AnimCables = "RoR2/DLC3/SolusWing/Anim_Cables.anim";
        public static string AnimExhaustPorts = "RoR2/DLC3/SolusWing/Anim_ExhaustPorts.anim";
        public static string AnimEye = "RoR2/DLC3/SolusWing/Anim_Eye.anim";
        public static string AnimHaloWings = "RoR2/DLC3/SolusWing/Anim_HaloWings.anim";
        public static string AnimPanels = "RoR2/DLC3/SolusWing/Anim_Panels.anim";
        public static string AnimVentLights = "RoR2/DLC3/SolusWing/Anim_VentLights.anim";
        /// <summary>
        /// This path is in a separate folder, SolusWingForm1, not in SolusWing. Its field name
        /// mdlPodRotateAnim does not show that difference.
        /// </summary>
        public static string mdlPodRotateAnim = "RoR2/DLC3/SolusWingForm1/mdlPod_RotateAnim.anim";
        /// <summary>
        /// The VultureHunter group includes air_to_perch_spawn, whose field airtoperchspawn is all
        /// lowercase, next to Pascal-case VultureArmature names.
        /// </summary>
        public static string animVultureHunterDive = "RoR2/DLC3/VultureHunter/animVultureHunter_Dive.anim";
        public static string animVultureHunterDiveDown = "RoR2/DLC3/VultureHunter/animVultureHunter_Dive_Down.anim";
        public static string animVultureHunterDiveUp = "RoR2/DLC3/VultureHunter/animVultureHunter_Dive_Up.anim";
        public static string animVultureHunterSwoop = "RoR2/DLC3/VultureHunter/animVultureHunter_Swoop.anim";
        public static string airtoperchspawn = "RoR2/DLC3/VultureHunter/air_to_perch_spawn.anim";
        public static string VultureArmatureCalldown = "RoR2/DLC3/VultureHunter/VultureArmature_Calldown.anim";
        public static string VultureArmatureDropSpear = "RoR2/DLC3/VultureHunter/VultureArmature_DropSpear.anim";
        public static string VultureArmatureFlyIdlePreFlap = "RoR2/DLC3/VultureHunter/VultureArmature_FlyIdle_PreFlap.anim";
        public static string VultureArmatureFlyIdleFixed = "RoR2/DLC3/VultureHunter/VultureArmature_FlyIdleFixed.anim";
        public static string VultureArmatureFlyIdleStabilized = "RoR2/DLC3/VultureHunter/VultureArmature_FlyIdleStabilized.anim";
        public static string VultureArmatureLand = "RoR2/DLC3/VultureHunter/VultureArmature_Land.anim";
        public static string VultureArmaturePerched = "RoR2/DLC3/VultureHunter/VultureArmature_Perched.anim";
        /// <summary>
        /// The WorkerUnit MatFX fields run from animWUUMatFX, with no digit, through animWUU1MatFX
        /// to animWUU6MatFX. The digits come from the file names; the class provides no array for
        /// iterating over them.
        /// </summary>
        public static string animWUPitch = "RoR2/DLC3/WorkerUnit/anim_WU_Pitch.anim";
        public static string animWUUMatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U_MatFX.anim";
        public static string animWUU1MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U1_MatFX.anim";
        public static string animWUU2MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U2_MatFX.anim";
        public static string animWUU3MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U3_MatFX.anim";
        public static string animWUU4MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U4_MatFX.anim";
        public static string animWUU5MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U5_MatFX.anim";
        public static string animWUU6MatFX = "RoR2/DLC3/WorkerUnit/anim_WU_U6_MatFX.anim";
        /// <summary>
        /// The access codes node file names are lowercase snake case, so the fields are lowercase
        /// runs such as accesscodesnodeactivate and accesscodesnodeactive. These two differ only in
        /// their last few letters.
        /// </summary>
        public static string accesscodesnodeactivate = "RoR2/DLC3/AccessCodesNode/access_codes_node_activate.anim";
        public static string accesscodesnodeactive = "RoR2/DLC3/AccessCodesNode/access_codes_node_active.anim";
        public static string accesscodesnodeerror = "RoR2/DLC3/AccessCodesNode/access_codes_node_error.anim";
        public static string accesscodesnodeoff = "RoR2/DLC3/AccessCodesNode/access_codes_node_off.anim";
        public static string accesscodesnodeon = "RoR2/DLC3/AccessCodesNode/access_codes_node_on.anim";
        public static string accesscodesnodepulse = "RoR2/DLC3/AccessCodesNode/access_codes_node_pulse.anim";
        /// <summary>
        /// This path sits directly under RoR2/DLC3 with no subfolder. Its depth differs from its
        /// neighbours, so code that splits paths by folder must allow two-segment-deep files.
        /// </summary>
        public static string ShrineCombatCollectiveActive = "RoR2/DLC3/ShrineCombatCollective_Active.anim";
        public static string ShrineCombatCollectiveDeactive = "RoR2/DLC3/ShrineCombatCollective_Deactive.anim";
        /// <summary>
        /// Open and Opened are generic names from the DrifterBagChest folder. Later fields such as
        /// OpenIdle and GateOpen come from another folder and have no link to these two.
        /// </summary>
        public static string Open = "RoR2/DLC3/DrifterBagChest/Open.anim";
        public static string Opened = "RoR2/DLC3/DrifterBagChest/Opened.anim";
        public static string assemblyidleclose = "RoR2/DLC3/DroneAssemblyStation/assembly_idle_close.anim";
        /// <summary>
        /// Hide is a bare verb placed directly under DLC3. Only its path shows which asset it is.
        /// </summary>
        public static string Hide = "RoR2/DLC3/Hide.anim";
        public static string FriendUnitBrokenIdle = "RoR2/DLC3/FriendUnitUnlockInteractable/FriendUnitBroken_Idle.anim";
        public static string FriendUnitBrokenRepaired = "RoR2/DLC3/FriendUnitUnlockInteractable/FriendUnitBroken_Repaired.anim";
        public static string FriendUnitBrokenWakeUp = "RoR2/DLC3/FriendUnitUnlockInteractable/FriendUnitBroken_WakeUp.anim";
        /// <summary>
        /// The shield wall clips also sit directly under DLC3. The Minor and regular variants are
        /// separate files with parallel Active and Deactivate names.
        /// </summary>
        public static string MinorShieldwallActive = "RoR2/DLC3/MinorShieldwall_Active.anim";
        public static string MinorShieldwallDeactivate = "RoR2/DLC3/MinorShieldwall_Deactivate.anim";
        public static string ShieldwallActive = "RoR2/DLC3/Shieldwall_Active.anim";
        public static string ShieldwallDeactivate = "RoR2/DLC3/Shieldwall_Deactivate.anim";
        public static string ShieldwallPulse = "RoR2/DLC3/Shieldwall_Pulse.anim";
        public static string PowerOrbBaseVFXColumnOuter = "RoR2/DLC3/PowerOrbPedestal/PowerOrbBaseVFX_ColumnOuter.anim";
        public static string RaiseTube = "RoR2/DLC3/PowerOrbShieldTank/RaiseTube.anim";
        public static string animSharedSufferingLoop = "RoR2/DLC3/Items/SharedSuffering/anim_SharedSufferingLoop.anim";
        public static string ShieldBoosterDisplayIdle = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-Idle.anim";
        public static string ShieldBoosterDisplayIdleOff = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-IdleOff.anim";
        public static string ShieldBoosterDisplayNormal = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-Normal.anim";
        public static string ShieldBoosterDisplayOffToOn = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-OffToOn.anim";
        public static string ShieldBoosterDisplayOnToOff = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-OnToOff.anim";
        public static string ShieldBoosterDisplayVoid = "RoR2/DLC3/Items/ShieldBooster/ShieldBoosterDisplay-Void.anim";
        /// <summary>
        /// SpeedOnPickup gives matching off and on clips for ball, bottle, box, glasses and parts.
        /// Each is a separate field, and nothing here pairs an off clip with its on clip.
        /// </summary>
        public static string itemoffball = "RoR2/DLC3/Items/SpeedOnPickup/item_off_ball.anim";
        public static string itemoffbottle = "RoR2/DLC3/Items/SpeedOnPickup/item_off_bottle.anim";
        public static string itemoffbox = "RoR2/DLC3/Items/SpeedOnPickup/item_off_box.anim";
        public static string itemoffglasses = "RoR2/DLC3/Items/SpeedOnPickup/item_off_glasses.anim";
        public static string itemoffparts = "RoR2/DLC3/Items/SpeedOnPickup/item_off_parts.anim";
        public static string itemonball = "RoR2/DLC3/Items/SpeedOnPickup/item_on_ball.anim";
        public static string itemonbottle = "RoR2/DLC3/Items/SpeedOnPickup/item_on_bottle.anim";
        public static string itemonbox = "RoR2/DLC3/Items/SpeedOnPickup/item_on_box.anim";
        public static string itemonglasses = "RoR2/DLC3/Items/SpeedOnPickup/item_on_glasses.anim";
        public static string itemonparts = "RoR2/DLC3/Items/SpeedOnPickup/item_on_parts.anim";
        public static string WyrmProjectileIdle = "RoR2/DLC3/Items/WyrmOnHit/WyrmProjectile_Idle.anim";
        /// <summary>
        /// The solusweb folder is lowercase in the path, while the field names begin with Solus in
        /// Pascal case, copied from the file names.
        /// </summary>
        public static string SolusHeartIntroShotADolly = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotADolly.anim";
        public static string SolusHeartIntroShotBDolly = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotBDolly.anim";
        public static string SolusHeartIntroShotCDolly = "RoR2/DLC3/solusweb/SolusHeartIntro_ShotCDolly.anim";
        public static string SolusWebDeathSkyboxIdle = "RoR2/DLC3/solusweb/SolusWebDeathSkybox_Idle.anim";
        public static string SolusWebDeathSkyboxIdle2 = "RoR2/DLC3/solusweb/SolusWebDeathSkybox_Idle2.anim";
        public static string SolusWebDeathSkyboxPulse = "RoR2/DLC3/solusweb/SolusWebDeathSkybox_Pulse.anim";
        public static string SolusWebLavaBlackout = "RoR2/DLC3/solusweb/SolusWebLava_Blackout.anim";
        public static string SolusWebLavaDeathIdle = "RoR2/DLC3/solusweb/SolusWebLava_DeathIdle.anim";
        public static string SolusWebLavaIdle = "RoR2/DLC3/solusweb/SolusWebLava_Idle.anim";
        public static string SolusWebLavaOff = "RoR2/DLC3/solusweb/SolusWebLava_Off.anim";
        public static string SolusWebLavaTurnOn = "RoR2/DLC3/solusweb/SolusWebLava_TurnOn.anim";
        public static string SolusWebSkyboxBlackout = "RoR2/DLC3/solusweb/SolusWebSkybox_Blackout.anim";
        public static string SolusWebSkyboxIdle = "RoR2/DLC3/solusweb/SolusWebSkybox_Idle.anim";
        public static string SolusWebSkyboxPulse = "RoR2/DLC3/solusweb/SolusWebSkybox_Pulse.anim";
        /// <summary>
        /// The solutionalhaunt folder uses generic names such as CloseIdle, GateOpen and OpenIdle.
        /// These are easy to confuse with Open and Opened elsewhere in DLC3; check the path.
        /// </summary>
        public static string CloseIdle = "RoR2/DLC3/solutionalhaunt/CloseIdle.anim";
        public static string GateOpen = "RoR2/DLC3/solutionalhaunt/GateOpen.anim";
        public static string OpenIdle = "RoR2/DLC3/solutionalhaunt/OpenIdle.anim";
        public static string Room1Close = "RoR2/DLC3/solutionalhaunt/Room1Close.anim";
        public static string Room1Idle = "RoR2/DLC3/solutionalhaunt/Room1Idle.anim";
        public static string Room1Open = "RoR2/DLC3/solutionalhaunt/Room1Open.anim";
        public static string Room2Close = "RoR2/DLC3/solutionalhaunt/Room2Close.anim";
        public static string Room2Open = "RoR2/DLC3/solutionalhaunt/Room2Open.anim";
        public static string RoomIntroClose = "RoR2/DLC3/solutionalhaunt/RoomIntroClose.anim";
        public static string RoomIntroOpen = "RoR2/DLC3/solutionalhaunt/RoomIntroOpen.anim";
        public static string RoomTreasureOpen = "RoR2/DLC3/solutionalhaunt/RoomTreasureOpen.anim";
        public static string TunnelOpen = "RoR2/DLC3/solutionalhaunt/TunnelOpen.anim";
        /// <summary>
        /// Here the 2 is part of the file name "TunnelOpen2". This differs from BagBurst2, where
        /// the suffix was added to avoid a name clash.
        /// </summary>
        public static string TunnelOpen2 = "RoR2/DLC3/solutionalhaunt/TunnelOpen2.anim";
        public static string SolusWing2Shot1LookAtAnimation = "RoR2/DLC3/solutionalhaunt/SolusWing2_Shot1_LookAt_Animation.anim";
        public static string SolusWing2ShotA1DollyAnimation = "RoR2/DLC3/solutionalhaunt/SolusWing2_ShotA1_DollyAnimation.anim";
        public static string SolusWing2BodyCutsceneIdle = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutsceneIdle.anim";
        /// <summary>
        /// The hyphens in "SolusWing2BodyCutscene-ShotB2-Idle" are dropped, giving
        /// SolusWing2BodyCutsceneShotB2Idle. The path keeps them.
        /// </summary>
        public static string SolusWing2BodyCutsceneShotB2Idle = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutscene-ShotB2-Idle.anim";
        public static string SolusWing2BodyCutsceneShotB2Move = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutscene-ShotB2-Move.anim";
        public static string SolusWing2BodyCutsceneWakeUp = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutsceneWakeUp.anim";
        public static string SolusWing2BodyCutsceneWakeUpHold = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutsceneWakeUpHold.anim";
        public static string SolusWing2BodyCutsceneWakeUpTheBeast = "RoR2/DLC3/solutionalhaunt/SolusWing2BodyCutsceneWakeUpTheBeast.anim";
        public static string Phase1ConfigurationClip = "RoR2/DLC3/solutionalhaunt/Phase1ConfigurationClip.anim";
        public static string Phase1ConfigurationGlitchClip = "RoR2/DLC3/solutionalhaunt/Phase1ConfigurationGlitchClip.anim";
        public static string VerticalClipBottomUp = "RoR2/DLC3/solutionalhaunt/VerticalClip_BottomUp.anim";
        public static string VerticalClipTest = "RoR2/DLC3/solutionalhaunt/VerticalClip_Test.anim";
        public static string VerticalClipTopDown = "RoR2/DLC3/solutionalhaunt/VerticalClip_TopDown.anim";
        public static string WallConfigurationSpinClipFull = "RoR2/DLC3/solutionalhaunt/WallConfigurationSpinClip_Full.anim";
        public static string WallConfigurationSpinClipSpinOnly = "RoR2/DLC3/solutionalhaunt/WallConfigurationSpinClip_SpinOnly.anim";
        /// <summary>
        /// From here the second path segment is DLC4, starting with the BigMush clips.
        /// </summary>
        public static string animBMBodyDeathMatFX = "RoR2/DLC4/BigMush/anim_BM_BodyDeathMatFX.anim";
        public static string animBMPoolDeath = "RoR2/DLC4/BigMush/anim_BM_PoolDeath.anim";
        public static string animBMPoolDeathMatFX = "RoR2/DLC4/BigMush/anim_BM_PoolDeathMatFX.anim";
        /// <summary>
        /// The file "LilReaper_TorrentialSlashRight 1" has a space before the 1. Removing the
        /// separators gives LilReaperTorrentialSlashRight1, while the file without " 1" maps to the
        /// name without the digit.
        /// </summary>
        public static string LilReaperTorrentialSlashRight1 = "RoR2/DLC4/LilReaper/LilReaper_TorrentialSlashRight 1.anim";
        public static string LilReaperTorrentialSlashRight = "RoR2/DLC4/LilReaper/LilReaper_TorrentialSlashRight.anim";
        public static string LynxWeaponsize = "RoR2/DLC4/LynxArcher/Lynx_Weaponsize.anim";
        public static string MimicChestIdle1 = "RoR2/DLC4/Mimic/Mimic_ChestIdle_1.anim";
        public static string MimicChestIdle2 = "RoR2/DLC4/Mimic/Mimic_ChestIdle_2.anim";
        public static string MimicChestIdle3 = "RoR2/DLC4/Mimic/Mimic_ChestIdle_3.anim";
        public static string MimicChestIdle4 = "RoR2/DLC4/Mimic/Mimic_ChestIdle_4.anim";
        /// <summary>
        /// The "_WIP_" part of these file names is kept as WIP in every MiniLynx field.
        /// </summary>
        public static string animMiniLynxWIPBouncing = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Bouncing.anim";
        public static string animMiniLynxWIPDeath = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Death.anim";
        public static string animMiniLynxWIPIdle = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Idle.anim";
        public static string animMiniLynxWIPNibble = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Nibble.anim";
        public static string animMiniLynxWIPPitch = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Pitch.anim";
        public static string animMiniLynxWIPYaw = "RoR2/DLC4/MiniLynx/animMiniLynx_WIP_Yaw.anim";
        /// <summary>
        /// This path sits directly under DLC4, and its file name is lowercase snake case, so the
        /// field is tempdashstrikeleftstart.
        /// </summary>
        public static string tempdashstrikeleftstart = "RoR2/DLC4/temp_dash_strike_left_start.anim";
        public static string PrimarySwing2temp = "RoR2/DLC4/Reaper/PrimarySwing2_temp.anim";
        public static string PrimarySwingsRound2Temp = "RoR2/DLC4/Reaper/PrimarySwingsRound2Temp.anim";
        public static string ReaperArmaturePrimarySwingsRound1Temp = "RoR2/DLC4/Reaper/ReaperArmature_PrimarySwingsRound1Temp.anim";
        public static string ReaperArmatureTempCast = "RoR2/DLC4/Reaper/ReaperArmature_TempCast.anim";
        public static string ReaperArmatureTempGhostFullSwing = "RoR2/DLC4/Reaper/ReaperArmature_TempGhostFullSwing.anim";
        public static string ReaperArmatureTempGhostPreSwing = "RoR2/DLC4/Reaper/ReaperArmature_TempGhostPreSwing.anim";
        public static string ReaperArmatureTempGhostSwing = "RoR2/DLC4/Reaper/ReaperArmature_TempGhostSwing.anim";
        public static string HarvesterMalachiteSpawnAnimation = "RoR2/DLC4/ReaperBoss/Harvester-Malachite-SpawnAnimation.anim";
        public static string SpiritSoulSnatchReappearLoop = "RoR2/DLC4/Spirit/Spirit_SoulSnatchReappearLoop.anim";
        /// <summary>
        /// The Totem pillar fields PillarHidden, PillarIdle and PillarRise are unrelated to
        /// PillarBrokenIdle and PillarIntactIdle from DLC1/ancientloft, despite the shared Pillar
        /// prefix.
        /// </summary>
        public static string PillarHidden = "RoR2/DLC4/Totem/PillarHidden.anim";
        public static string PillarIdle = "RoR2/DLC4/Totem/PillarIdle.anim";
        public static string PillarRise = "RoR2/DLC4/Totem/PillarRise.anim";
        public static string TotemFogAppear = "RoR2/DLC4/Totem/TotemFogAppear.anim";
        public static string TotemFogDissipate = "RoR2/DLC4/Totem/TotemFogDissipate.anim";
        public static string TotemFogIdle = "RoR2/DLC4/Totem/TotemFogIdle.anim";
        public static string TotemOrbIdle = "RoR2/DLC4/Totem/TotemOrbIdle.anim";
        public static string TotemOrbRise = "RoR2/DLC4/Totem/TotemOrbRise.anim";
        public static string animTowerDeath = "RoR2/DLC4/WakeSacrifice/animTowerDeath.anim";
        public static string animTowerEventComplete = "RoR2/DLC4/WakeSacrifice/animTowerEventComplete.anim";
        public static string animTowerIdle = "RoR2/DLC4/WakeSacrifice/animTowerIdle.anim";
        public static string animTowerIdleOff = "RoR2/DLC4/WakeSacrifice/animTowerIdleOff.anim";
        public static string animTowerReactivate = "RoR2/DLC4/WakeSacrifice/animTowerReactivate.anim";
        /// <summary>
        /// Another path directly under DLC4 with no subfolder.
        /// </summary>
        public static string animDreadFogFadeIn = "RoR2/DLC4/animDreadFog_FadeIn.anim";
        public static string PowerOff = "RoR2/DLC4/ShrineDread/PowerOff.anim";
        public static string AttachedToEnemy = "RoR2/DLC4/DreamDemon/AttachedToEnemy.anim";
        public static string AttachedToEnvironment = "RoR2/DLC4/DreamDemon/AttachedToEnvironment.anim";
        /// <summary>
        /// Both DreamDemon and SprintDamage contain a file named "Idle.anim", so both would become
        /// Idle. Each field gets a numeric suffix, Idle14 here and Idle33 below. These numbers
        /// appear nowhere in the paths, so only the path tells the two apart.
        /// </summary>
        public static string Idle14 = "RoR2/DLC4/DreamDemon/Idle.anim";
        /// <summary>
        /// FadeIn and FadeOut are generic names from the SprintDamage folder. Only the path ties
        /// them to it.
        /// </summary>
        public static string FadeIn = "RoR2/DLC4/SprintDamage/FadeIn.anim";
        public static string FadeOut = "RoR2/DLC4/SprintDamage/FadeOut.anim";
        public static string Idle33 = "RoR2/DLC4/SprintDamage/Idle.anim";
        public static string animCursedBookClosedToOpen = "RoR2/DLC4/CursedBook/animCursedBookClosedToOpen.anim";
        public static string animCursedBookIdle = "RoR2/DLC4/CursedBook/animCursedBookIdle.anim";
        public static string animCursedBookIdleOpen = "RoR2/DLC4/CursedBook/animCursedBookIdleOpen.anim";
        public static string animCursedBookOpenToClosed = "RoR2/DLC4/CursedBook/animCursedBookOpenToClosed.anim";
        /// <summary>
        /// The file "Champrush_Door_Explosion_Take 001" further down maps to
        /// ChamprushDoorExplosionTake001, which is a different asset from this one.
        /// </summary>
        public static string ChamprushDoorExplosion = "RoR2/DLC4/champrush/Champrush_Door_Explosion.anim";
        /// <summary>
        /// Dots in file names are dropped too. "Shot_1_v2.1_AcolyteEyes" becomes
        /// Shot1v21AcolyteEyes, and "Shot1_v2.2" becomes Shot1v22. Shot01v2 and Shot1v21 look alike
        /// but point to different files.
        /// </summary>
        public static string Shot1v21AcolyteEyes = "RoR2/DLC4/champrush/Shot_1_v2.1_AcolyteEyes.anim";
        public static string Shot01v2 = "RoR2/DLC4/champrush/Shot01_v2.anim";
        /// <summary>
        /// The hyphen in "Shot01-DollyAnimation" is removed, giving Shot01DollyAnimation.
        /// </summary>
        public static string Shot01DollyAnimation = "RoR2/DLC4/champrush/Shot01-DollyAnimation.anim";
        public static string Shot1v21 = "RoR2/DLC4/champrush/Shot1_v2.1.anim";
        public static string Shot1v22 = "RoR2/DLC4/champrush/Shot1_v2.2.anim";
        public static string Shot1v22OrbAnimation = "RoR2/DLC4/champrush/Shot1_v2.2_OrbAnimation.anim";
        public static string unlockableAcolyteDowned = "RoR2/DLC4/champrush/unlockableAcolyteDowned.anim";
        public static string AcoHangHeadRise = "RoR2/DLC4/champrush/AcoHang_HeadRise.anim";
        /// <summary>
        /// The uppercase "ANIM_CR_" prefix is kept as ANIMCR, because casing is never normalised in
        /// this table.
        /// </summary>
        public static string ANIMCRDoorDestructionDissolve = "RoR2/DLC4/champrush/ANIM_CR_DoorDestructionDissolve.anim";
        public static string ChamprushDoorExplosionTake001 = "RoR2/DLC4/champrush/Champrush_Door_Explosion_Take 001.anim";
        public static string cincamcustom = "RoR2/DLC4/ultima/cin_cam_custom.anim";
        /// <summary>
        /// The second path segment "Junk" appears only here, with a Common subfolder.
        /// </summary>
        public static string animLevelUpLight = "RoR2/Junk/Common/animLevelUpLight.anim";
        /// <summary>
        /// The "Junk_DLC4" segment keeps its underscore in the path. This is the final field in the
        /// table.
        /// </summary>
        public static string AnimFogErode = "RoR2/Junk_DLC4/Cart/Anim_FogErode.anim";

        #endregion
    }
}
