/*
 * Holds a flat catalogue of string constants. Each one is a slash-separated asset path that starts
 * with "RoR2/" and ends in ".asset", and the entries are grouped under comment headings, mostly
 * one per character or folder. The class declares no methods: callers read a field and pass its
 * string on, and nothing here opens, checks or combines the paths. The segment after "RoR2/"
 * orders the list: Base first, then DLC1 to DLC4, then Junk and Junk_DLC4. Every value is a
 * non-empty literal set by a static initializer, and no field reads another, so entries can be
 * added, moved or removed without touching the rest.
 */
using UnityEngine;
using RoR2;
using RoR2.Skills;

namespace RainstormRefinery.Utils.AssetLibrary
{
#pragma warning disable CS0618 // Type or member is obsolete
    public static class SkillDef
    {
		// Artifact Shell
		public static string FireSolarFlares = "RoR2/Base/ArtifactShell/FireSolarFlares.asset";

		// Bandit
		public static string Bandit2SerratedShivs = "RoR2/Base/Bandit2/Bandit2SerratedShivs.asset";
		/// <summary>
		/// Only the string value reaches a caller; the heading comment and the field name are not
		/// part of it. So the folder written in the string, Bandit2 for this group, is what the
		/// field refers to, even where the heading names the character differently.
		/// </summary>
		public static string ResetRevolver = "RoR2/Base/Bandit2/ResetRevolver.asset";
		public static string SkullRevolver = "RoR2/Base/Bandit2/SkullRevolver.asset";
		public static string SlashBlade = "RoR2/Base/Bandit2/SlashBlade.asset";
		/// <summary>
		/// These are ordinary static fields, not const or readonly. Callers read their values at
		/// run time from this class rather than having them copied in at compile time, and an
		/// assignment made anywhere changes what every later reader gets.
		/// </summary>
		public static string ThrowSmokebomb = "RoR2/Base/Bandit2/ThrowSmokebomb.asset";

		// Beetle
		public static string BeetleBodyHeadbutt = "RoR2/Base/Beetle/BeetleBodyHeadbutt.asset";
		/// <summary>
		/// Each field holds one complete path, and nothing here builds a path from parts. A caller
		/// that needs a related asset reads that asset's own field rather than altering a suffix.
		/// </summary>
		public static string BeetleBodySleep = "RoR2/Base/Beetle/BeetleBodySleep.asset";

		// Beetle Guard
		public static string BeetleGuardBodyDefenseUp = "RoR2/Base/BeetleGuard/BeetleGuardBodyDefenseUp.asset";
		/// <summary>
		/// Paths are written out as full literals, not joined from a shared folder constant, so
		/// moving a folder means editing every string in its group, such as the three Beetle Guard
		/// entries here.
		/// </summary>
		public static string BeetleGuardBodyGroundSlam = "RoR2/Base/BeetleGuard/BeetleGuardBodyGroundSlam.asset";
		public static string BeetleGuardBodySunder = "RoR2/Base/BeetleGuard/BeetleGuardBodySunder.asset";

		// Beetle Queen
		public static string BeetleQueen2BodySpawnWards = "RoR2/Base/BeetleQueen/BeetleQueen2BodySpawnWards.asset";
		/// <summary>
		/// The heading says Beetle Queen, but the file names carry a BeetleQueen2 prefix inside the
		/// BeetleQueen folder. The number comes from the file name and is copied into the field
		/// name.
		/// </summary>
		public static string BeetleQueen2BodySpit = "RoR2/Base/BeetleQueen/BeetleQueen2BodySpit.asset";
		public static string BeetleQueen2BodySummonEggs = "RoR2/Base/BeetleQueen/BeetleQueen2BodySummonEggs.asset";

		// Bell
		public static string BellBodyBellBlast = "RoR2/Base/Bell/BellBodyBellBlast.asset";

		// Bison
		public static string BisonBodyCharge = "RoR2/Base/Bison/BisonBodyCharge.asset";
		public static string BisonBodyHeadbutt = "RoR2/Base/Bison/BisonBodyHeadbutt.asset";
		public static string BisonBodySprintCharge = "RoR2/Base/Bison/BisonBodySprintCharge.asset";

		// Brother
		public static string FireLunarShards = "RoR2/Base/Brother/FireLunarShards.asset";
		/// <summary>
		/// Several fields in this group have no character prefix, such as SkyLeap, Channel and
		/// Knockback. C# rejects two fields with the same name in one class, so a later entry whose
		/// file name matches one of these needs a different field name even though its path
		/// differs.
		/// </summary>
		public static string SkyLeap = "RoR2/Base/Brother/SkyLeap.asset";
		public static string SprintBash = "RoR2/Base/Brother/SprintBash.asset";
		public static string WeaponSlam = "RoR2/Base/Brother/WeaponSlam.asset";
		public static string BlockingWall = "RoR2/Base/Brother/BlockingWall.asset";
		public static string FireHomingBombs = "RoR2/Base/Brother/FireHomingBombs.asset";
		public static string FireLunarShardsHurt = "RoR2/Base/Brother/FireLunarShardsHurt.asset";
		public static string FistSlam = "RoR2/Base/Brother/FistSlam.asset";
		public static string ReSpell = "RoR2/Base/Brother/ReSpell.asset";
		public static string SprintBashHurt = "RoR2/Base/Brother/SprintBashHurt.asset";
		public static string Channel = "RoR2/Base/Brother/Channel.asset";
		public static string ItemGift = "RoR2/Base/Brother/ItemGift.asset";
		public static string Knockback = "RoR2/Base/Brother/Knockback.asset";
		public static string SkyLeapBomb = "RoR2/Base/Brother/SkyLeapBomb.asset";

		// Brother Karma
		public static string LunarExploderMortarStorm = "RoR2/Base/Brother/Karma/LunarExploderMortarStorm.asset";
		/// <summary>
		/// Paths can go more than one folder deep. These sit in Brother/Karma, below the Brother
		/// folder used by the group above, and the field names do not show that nesting.
		/// </summary>
		public static string LunarGolemLaserBarrage = "RoR2/Base/Brother/Karma/LunarGolemLaserBarrage.asset";
		public static string LunarWispAttack = "RoR2/Base/Brother/Karma/LunarWispAttack.asset";
		public static string FireProjectile = "RoR2/Base/Brother/Karma/FireProjectile.asset";
		public static string SpawnCrystal = "RoR2/Base/Brother/Karma/SpawnCrystal.asset";

		// Brother Haunt
		public static string FireRandomProjectiles = "RoR2/Base/BrotherHaunt/FireRandomProjectiles.asset";

		// Captain
		public static string CallAirstrike = "RoR2/Base/Captain/CallAirstrike.asset";
		/// <summary>
		/// The Captain folder also appears under the Junk segment near the end, for
		/// CallSupplyDropDefense. The same folder name under a different top-level segment is a
		/// different location, so a heading alone does not tell entries apart.
		/// </summary>
		public static string CallAirstrikeAlt = "RoR2/Base/Captain/CallAirstrikeAlt.asset";
		public static string CallSupplyDropEquipmentRestock = "RoR2/Base/Captain/CallSupplyDropEquipmentRestock.asset";
		public static string CallSupplyDropHacking = "RoR2/Base/Captain/CallSupplyDropHacking.asset";
		public static string CallSupplyDropHealing = "RoR2/Base/Captain/CallSupplyDropHealing.asset";
		public static string CallSupplyDropShocking = "RoR2/Base/Captain/CallSupplyDropShocking.asset";
		public static string CaptainCancelDummy = "RoR2/Base/Captain/CaptainCancelDummy.asset";
		public static string CaptainShotgun = "RoR2/Base/Captain/CaptainShotgun.asset";
		public static string CaptainSkillDisconnected = "RoR2/Base/Captain/CaptainSkillDisconnected.asset";
		public static string CaptainSkillUsedUp = "RoR2/Base/Captain/CaptainSkillUsedUp.asset";
		public static string CaptainTazer = "RoR2/Base/Captain/CaptainTazer.asset";

		// Clay Boss
		public static string ClayBossBodyChargeBombardment = "RoR2/Base/ClayBoss/ClayBossBodyCharge Bombardment.asset";
		/// <summary>
		/// The file name in the field just above contains a space, "ClayBossBodyCharge
		/// Bombardment", while the field name has none. Field names and strings are written
		/// separately: renaming a field leaves its path unchanged, and editing a path changes the
		/// value callers receive, whatever the field is called.
		/// </summary>
		public static string ClayBossBodyRecover = "RoR2/Base/ClayBoss/ClayBossBodyRecover.asset";
		public static string ClayBossBodyTarball = "RoR2/Base/ClayBoss/ClayBossBodyTarball.asset";

		// Clay Bruiser
		public static string ClayBruiserBodyGun = "RoR2/Base/ClayBruiser/ClayBruiserBodyGun.asset";
		public static string ClayBruiserBodyKnockback = "RoR2/Base/ClayBruiser/ClayBruiserBodyKnockback.asset";
		/// <summary>
		/// MinigunCopycatSkill does not start with the character's name, yet its path still places
		/// it in the ClayBruiser folder.
		/// </summary>
		public static string MinigunCopycatSkill = "RoR2/Base/ClayBruiser/MinigunCopycatSkill.asset";

		// Commando
		public static string CommandoBodyBarrage = "RoR2/Base/Commando/CommandoBodyBarrage.asset";
		/// <summary>
		/// Commando assets also appear in the Junk block (CommandoBodySweepBarrage,
		/// ThrowStickyGrenade), and there is a separate CommandoPerformanceTest folder there. Only
		/// the entries in this group point into RoR2/Base/Commando.
		/// </summary>
		public static string CommandoBodyFireFMJ = "RoR2/Base/Commando/CommandoBodyFireFMJ.asset";
		public static string CommandoBodyFireShotgunBlast = "RoR2/Base/Commando/CommandoBodyFireShotgunBlast.asset";
		public static string CommandoBodyRoll = "RoR2/Base/Commando/CommandoBodyRoll.asset";
		public static string CommandoSlide = "RoR2/Base/Commando/CommandoSlide.asset";
		public static string CommandoSabotage = "RoR2/Base/Commando/CommandoSabotage.asset";
		public static string CommandoSabotageSpread = "RoR2/Base/Commando/CommandoSabotageSpread.asset";
		/// <summary>
		/// ThrowGrenade has no Commando prefix in its name; only its path ties it to that folder.
		/// </summary>
		public static string ThrowGrenade = "RoR2/Base/Commando/ThrowGrenade.asset";

		// Croco
		public static string CrocoBite = "RoR2/Base/Croco/CrocoBite.asset";
		/// <summary>
		/// CrocoPassiveBlight and CrocoPassivePoison are plain paths like the rest. The class holds
		/// no grouping or choice between alternatives; any such choice is left to the caller.
		/// </summary>
		public static string CrocoBreath = "RoR2/Base/Croco/CrocoBreath.asset";
		public static string CrocoChainableLeap = "RoR2/Base/Croco/CrocoChainableLeap.asset";
		public static string CrocoDisease = "RoR2/Base/Croco/CrocoDisease.asset";
		public static string CrocoLeap = "RoR2/Base/Croco/CrocoLeap.asset";
		public static string CrocoPassiveBlight = "RoR2/Base/Croco/CrocoPassiveBlight.asset";
		public static string CrocoPassivePoison = "RoR2/Base/Croco/CrocoPassivePoison.asset";
		public static string CrocoSpit = "RoR2/Base/Croco/CrocoSpit.asset";

		// Drones
		public static string BackupDroneBodyGun = "RoR2/Base/Drones/BackupDroneBodyGun.asset";
		/// <summary>
		/// This Drones heading covers RoR2/Base/Drones. A second Drones heading later covers
		/// RoR2/DLC3/Drones. The headings share a name, but the field names and paths differ.
		/// </summary>
		public static string Drone1BodyGun = "RoR2/Base/Drones/Drone1BodyGun.asset";
		public static string Drone2BodyHealingBeam = "RoR2/Base/Drones/Drone2BodyHealingBeam.asset";
		public static string StartHealBeam = "RoR2/Base/Drones/StartHealBeam.asset";
		public static string FlameDroneBodyFlamethrower = "RoR2/Base/Drones/FlameDroneBodyFlamethrower.asset";
		public static string MegaDroneBodyGun = "RoR2/Base/Drones/MegaDroneBodyGun.asset";
		public static string MegaDroneBodyRocket = "RoR2/Base/Drones/MegaDroneBodyRocket.asset";
		public static string MissileDroneBodyGun = "RoR2/Base/Drones/MissileDroneBodyGun.asset";
		public static string Turret1BodyTurret = "RoR2/Base/Drones/Turret1BodyTurret.asset";

		// Electric Worm
		public static string ElectricWormBodyBlink = "RoR2/Base/ElectricWorm/ElectricWormBodyBlink.asset";
		public static string ElectricWormBodyStanceSwitch = "RoR2/Base/ElectricWorm/ElectricWormBodyStanceSwitch.asset";

		// Engi
		public static string EngiBodyFireGrenade = "RoR2/Base/Engi/EngiBodyFireGrenade.asset";
		/// <summary>
		/// This group mixes the survivor's skills with turret skills in one folder:
		/// EngiTurretBodyTurret and EngiTurretFireBeam sit in RoR2/Base/Engi beside the placement
		/// entries.
		/// </summary>
		public static string EngiBodyPlaceBubbleShield = "RoR2/Base/Engi/EngiBodyPlaceBubbleShield.asset";
		public static string EngiBodyPlaceMine = "RoR2/Base/Engi/EngiBodyPlaceMine.asset";
		public static string EngiBodyPlaceSpiderMine = "RoR2/Base/Engi/EngiBodyPlaceSpiderMine.asset";
		public static string EngiBodyPlaceTurret = "RoR2/Base/Engi/EngiBodyPlaceTurret.asset";
		public static string EngiBodyPlaceWalkerTurret = "RoR2/Base/Engi/EngiBodyPlaceWalkerTurret.asset";
		public static string EngiCancelTargetingDummy = "RoR2/Base/Engi/EngiCancelTargetingDummy.asset";
		public static string EngiConfirmTargetDummy = "RoR2/Base/Engi/EngiConfirmTargetDummy.asset";
		public static string EngiHarpoons = "RoR2/Base/Engi/EngiHarpoons.asset";
		public static string LaserCutter = "RoR2/Base/Engi/LaserCutter.asset";
		public static string EngiTurretBodyTurret = "RoR2/Base/Engi/EngiTurretBodyTurret.asset";
		public static string EngiTurretFireBeam = "RoR2/Base/Engi/EngiTurretFireBeam.asset";

		// Golem
		public static string GolemBodyClap = "RoR2/Base/Golem/GolemBodyClap.asset";
		public static string GolemBodyLaser = "RoR2/Base/Golem/GolemBodyLaser.asset";

		// Grandparent
		public static string GrandParentChannelSun = "RoR2/Base/Grandparent/GrandParentChannelSun.asset";
		/// <summary>
		/// The folder here is spelled "Grandparent", while PortalFist in the Junk block uses
		/// "GrandParent". Each string is kept exactly as written, and nothing in this class
		/// normalises letter case.
		/// </summary>
		public static string GrandParentSecondary = "RoR2/Base/Grandparent/GrandParentSecondary.asset";

		// Gravekeeper
		public static string GravekeeperBodyBarrage = "RoR2/Base/Gravekeeper/GravekeeperBodyBarrage.asset";
		public static string GravekeeperBodyPrepHook = "RoR2/Base/Gravekeeper/GravekeeperBodyPrepHook.asset";

		// Greater Wisp
		public static string GreaterWispBodyCannons = "RoR2/Base/GreaterWisp/GreaterWispBodyCannons.asset";

		// Heretic
		public static string HereticDefaultAbility = "RoR2/Base/Heretic/HereticDefaultAbility.asset";

		// Hermit Crab
		public static string HermitCrabBodyBurrowMortar = "RoR2/Base/HermitCrab/HermitCrabBodyBurrowMortar.asset";

		// Huntress
		public static string AimArrowSnipe = "RoR2/Base/Huntress/AimArrowSnipe.asset";
		/// <summary>
		/// AimArrowSnipe and FireArrowSnipe have no Huntress prefix; their path still places them
		/// in RoR2/Base/Huntress.
		/// </summary>
		public static string FireArrowSnipe = "RoR2/Base/Huntress/FireArrowSnipe.asset";
		public static string HuntressBodyArrowRain = "RoR2/Base/Huntress/HuntressBodyArrowRain.asset";
		public static string HuntressBodyBlink = "RoR2/Base/Huntress/HuntressBodyBlink.asset";
		public static string HuntressBodyMiniBlink = "RoR2/Base/Huntress/HuntressBodyMiniBlink.asset";

		// Imp
		public static string ImpBodyBlink = "RoR2/Base/Imp/ImpBodyBlink.asset";
		/// <summary>
		/// The Imp heading spans two folders: the first two entries are in Imp and the next three
		/// in ImpBoss.
		/// </summary>
		public static string ImpBodyDoubleSlash = "RoR2/Base/Imp/ImpBodyDoubleSlash.asset";
		public static string ImpBossBodyBlink = "RoR2/Base/ImpBoss/ImpBossBodyBlink.asset";
		public static string ImpBossBodyFireVoidspikes = "RoR2/Base/ImpBoss/ImpBossBodyFireVoidspikes.asset";
		public static string ImpBossBodyGroundPound = "RoR2/Base/ImpBoss/ImpBossBodyGroundPound.asset";

		// Jellyfish
		public static string JellyfishBodyNova = "RoR2/Base/Jellyfish/JellyfishBodyNova.asset";

		// Lemurian
		public static string LemurianBodyBite = "RoR2/Base/Lemurian/LemurianBodyBite.asset";
		public static string LemurianBodyFireball = "RoR2/Base/Lemurian/LemurianBodyFireball.asset";
		/// <summary>
		/// The Lemurian heading likewise spans Lemurian and LemurianBruiser. The PolyLemurian
		/// entries under the Compulsion heading near the end use yet another folder.
		/// </summary>
		public static string LemurianBruiserBodyPrimary = "RoR2/Base/LemurianBruiser/LemurianBruiserBodyPrimary.asset";
		public static string LemurianBruiserBodySecondary = "RoR2/Base/LemurianBruiser/LemurianBruiserBodySecondary.asset";

		// Loader
		public static string FireHook = "RoR2/Base/Loader/FireHook.asset";
		public static string FireYankHook = "RoR2/Base/Loader/FireYankHook.asset";
		public static string ThrowPylon = "RoR2/Base/Loader/ThrowPylon.asset";

		// Lunar Exploder
		public static string FireExploderShards = "RoR2/Base/LunarExploder/FireExploderShards.asset";

		// Lunar Golem
		public static string LunarGolemBarrage = "RoR2/Base/LunarGolem/LunarGolemBarrage.asset";
		public static string LunarGolemBodyShield = "RoR2/Base/LunarGolem/LunarGolemBodyShield.asset";
		public static string LunarGolemBodyTwinShot = "RoR2/Base/LunarGolem/LunarGolemBodyTwinShot.asset";

		// Lunar Wisp
		public static string LunarWispBodyHealBeam = "RoR2/Base/LunarWisp/LunarWispBodyHealBeam.asset";
		public static string LunarWispBodyMiniguns = "RoR2/Base/LunarWisp/LunarWispBodyMiniguns.asset";
		/// <summary>
		/// Each Lunar Wisp skill, like every entry, is one separate file with its own field, even
		/// when several belong to one body.
		/// </summary>
		public static string LunarWispBodySeekingBomb = "RoR2/Base/LunarWisp/LunarWispBodySeekingBomb.asset";

		// Mage
		public static string MageBodyFireEarthShards = "RoR2/Base/Mage/MageBodyFireEarthShards.asset";
		public static string MageBodyCryoClap = "RoR2/Base/Mage/MageBodyCryoClap.asset";
		public static string MageBodyFlamethrower = "RoR2/Base/Mage/MageBodyFlamethrower.asset";
		public static string MageBodyFlyUp = "RoR2/Base/Mage/MageBodyFlyUp.asset";
		public static string MageBodyIceBomb = "RoR2/Base/Mage/MageBodyIceBomb.asset";
		public static string MageBodyNovaBomb = "RoR2/Base/Mage/MageBodyNovaBomb.asset";
		public static string MageBodyWall = "RoR2/Base/Mage/MageBodyWall.asset";

		// Magma Worm
		public static string MagmaWormBodyBlink = "RoR2/Base/MagmaWorm/MagmaWormBodyBlink.asset";
		public static string MagmaWormBodyStanceSwitch = "RoR2/Base/MagmaWorm/MagmaWormBodyStanceSwitch.asset";
		public static string MagmaWormBodySteerAtTarget = "RoR2/Base/MagmaWorm/MagmaWormBodySteerAtTarget.asset";

		// Merc
		public static string MercBodyEvis = "RoR2/Base/Merc/MercBodyEvis.asset";
		/// <summary>
		/// MercBodyEvis and MercBodyEvisProjectile are separate files with separate fields. The
		/// Junk block adds MercBodyGroundLight under RoR2/Junk/Merc.
		/// </summary>
		public static string MercBodyEvisProjectile = "RoR2/Base/Merc/MercBodyEvisProjectile.asset";
		public static string MercBodyFocusedAssault = "RoR2/Base/Merc/MercBodyFocusedAssault.asset";
		public static string MercBodyUppercut = "RoR2/Base/Merc/MercBodyUppercut.asset";
		public static string MercBodyWhirlwind = "RoR2/Base/Merc/MercBodyWhirlwind.asset";

		// Mini Mushroom
		public static string MiniMushroomSporeGrenade = "RoR2/Base/MiniMushroom/MiniMushroomSporeGrenade.asset";

		// Nullifier
		public static string FireNullifier = "RoR2/Base/Nullifier/FireNullifier.asset";

		// Parent
		public static string ParentLoomingPresence = "RoR2/Base/Parent/ParentLoomingPresence.asset";

		// Robo Ball Boss
		public static string FireEyeBeam = "RoR2/Base/RoboBallBoss/FireEyeBeam.asset";
		/// <summary>
		/// FireEyeBeam and the entries after it sit in RoboBallBoss. The Junk block adds
		/// EnableEyebeam in a folder of the same name under RoR2/Junk.
		/// </summary>
		public static string DeployMinion = "RoR2/Base/RoboBallBoss/DeployMinion.asset";
		public static string EyeBlast = "RoR2/Base/RoboBallBoss/EyeBlast.asset";
		public static string FireDelayKnockup = "RoR2/Base/RoboBallBoss/FireDelayKnockup.asset";
		public static string SuperEyeblast = "RoR2/Base/RoboBallBoss/SuperEyeblast.asset";
		public static string SuperFireDelayKnockup = "RoR2/Base/RoboBallBoss/SuperFireDelayKnockup.asset";

		// Scav
		public static string FindItem = "RoR2/Base/Scav/FindItem.asset";
		public static string PrepEnergyCannon = "RoR2/Base/Scav/PrepEnergyCannon.asset";
		public static string PrepSack = "RoR2/Base/Scav/PrepSack.asset";

		// Shopkeeper
		public static string ShopkeeperBodyKickFromShop = "RoR2/Base/Shopkeeper/ShopkeeperBodyKickFromShop.asset";
		/// <summary>
		/// LockOn goes one folder deeper, into Shopkeeper/Spectator, while the entry above it stays
		/// in Shopkeeper.
		/// </summary>
		public static string LockOn = "RoR2/Base/Shopkeeper/Spectator/LockOn.asset";

		// Titan
		public static string TitanBodyFist = "RoR2/Base/Titan/TitanBodyFist.asset";
		public static string TitanBodyLaser = "RoR2/Base/Titan/TitanBodyLaser.asset";
		public static string TitanBodyRechargeRocks = "RoR2/Base/Titan/TitanBodyRechargeRocks.asset";
		/// <summary>
		/// ChargeGoldLaser and FireGoldFist have no Titan prefix but share the Titan folder with
		/// the three entries above.
		/// </summary>
		public static string ChargeGoldLaser = "RoR2/Base/Titan/ChargeGoldLaser.asset";
		public static string FireGoldFist = "RoR2/Base/Titan/FireGoldFist.asset";

		// Toolbot
		public static string ToolbotBodyStunDrone = "RoR2/Base/Toolbot/ToolbotBodyStunDrone.asset";
		public static string ToolbotBodySwap = "RoR2/Base/Toolbot/ToolbotBodySwap.asset";
		public static string ToolbotBodyToolbotDash = "RoR2/Base/Toolbot/ToolbotBodyToolbotDash.asset";
		public static string ToolbotCancelDualWield = "RoR2/Base/Toolbot/ToolbotCancelDualWield.asset";
		/// <summary>
		/// ToolbotDualWield and ToolbotCancelDualWield are two separate assets with one field each.
		/// </summary>
		public static string ToolbotDualWield = "RoR2/Base/Toolbot/ToolbotDualWield.asset";

		// Treebot
		public static string ProliferationFlowerTurretFireShot = "RoR2/Base/Treebot/ProliferationFlowerTurretFireShot.asset";
		/// <summary>
		/// Here the trailing 2 in TreebotBodyAimMortar2 and TreebotBodyFireFlower2 is part of the
		/// file name as well as the field name. This is unlike some DLC4 fields, whose numeric
		/// suffix appears only in the field name.
		/// </summary>
		public static string TreebotBodyAimMortar2 = "RoR2/Base/Treebot/TreebotBodyAimMortar2.asset";
		public static string TreebotBodyAimMortarRain = "RoR2/Base/Treebot/TreebotBodyAimMortarRain.asset";
		public static string TreebotBodyFireFlower2 = "RoR2/Base/Treebot/TreebotBodyFireFlower2.asset";
		public static string TreebotBodyFireFruitSeed = "RoR2/Base/Treebot/TreebotBodyFireFruitSeed.asset";
		public static string TreebotBodyFireSyringe = "RoR2/Base/Treebot/TreebotBodyFireSyringe.asset";
		public static string TreebotBodyPlantSonicBoom = "RoR2/Base/Treebot/TreebotBodyPlantSonicBoom.asset";
		public static string TreebotBodySonicBoom = "RoR2/Base/Treebot/TreebotBodySonicBoom.asset";

		// Vagrant
		public static string VagrantBodyChargeMegaNova = "RoR2/Base/Vagrant/VagrantBodyChargeMegaNova.asset";
		public static string VagrantBodyJellyBarrage = "RoR2/Base/Vagrant/VagrantBodyJellyBarrage.asset";
		public static string VagrantBodyTrackingBomb = "RoR2/Base/Vagrant/VagrantBodyTrackingBomb.asset";

		// Vulture
		public static string ChargeWindblade = "RoR2/Base/Vulture/ChargeWindblade.asset";
		public static string FlyToLand = "RoR2/Base/Vulture/FlyToLand.asset";

		// Wisp
		public static string WispBodyFireEmber = "RoR2/Base/Wisp/WispBodyFireEmber.asset";

		// Miscellaneous
		public static string UrchinTurretBodyTurret = "RoR2/Base/ElitePoison/UrchinTurretBodyTurret.asset";
		/// <summary>
		/// This Miscellaneous heading groups entries that share no folder: UrchinTurretBodyTurret
		/// is in ElitePoison and SquidTurretBodyTurret is in Squid.
		/// </summary>
		public static string SquidTurretBodyTurret = "RoR2/Base/Squid/SquidTurretBodyTurret.asset";

		// SOTV Skills

		// Acid Larva
		public static string LarvaLeap = "RoR2/DLC1/AcidLarva/LarvaLeap.asset";

		// Assassin 2
		public static string Assassin2Hide = "RoR2/DLC1/Assassin2/Assassin2Hide.asset";
		/// <summary>
		/// From the SOTV heading on, paths use the DLC1 segment. The heading text is only a label
		/// and appears nowhere in the strings.
		/// </summary>
		public static string Assassin2Shuriken = "RoR2/DLC1/Assassin2/Assassin2Shuriken.asset";
		public static string Assassin2Strike = "RoR2/DLC1/Assassin2/Assassin2Strike.asset";

		// Clay Grenadier
		public static string ThrowBarrel = "RoR2/DLC1/ClayGrenadier/ThrowBarrel.asset";

		// Flying Vermin
		public static string Spit = "RoR2/DLC1/FlyingVermin/Spit.asset";

		// Gup
		public static string GupSpikes = "RoR2/DLC1/Gup/GupSpikes.asset";

		// Major and Minor Construct
		public static string FireTrackingLaser = "RoR2/DLC1/MajorAndMinorConstruct/FireTrackingLaser.asset";
		/// <summary>
		/// Entries for both constructs share one folder, MajorAndMinorConstruct, so the path does
		/// not say which body each belongs to.
		/// </summary>
		public static string SwitchStance = "RoR2/DLC1/MajorAndMinorConstruct/SwitchStance.asset";
		public static string RaiseShield = "RoR2/DLC1/MajorAndMinorConstruct/RaiseShield.asset";
		public static string FireConstructBeam = "RoR2/DLC1/MajorAndMinorConstruct/FireConstructBeam.asset";

		// Railgunner
		public static string RailgunnerBodyActiveReload = "RoR2/DLC1/Railgunner/RailgunnerBodyActiveReload.asset";
		public static string RailgunnerBodyFireMineBlinding = "RoR2/DLC1/Railgunner/RailgunnerBodyFireMineBlinding.asset";
		public static string RailgunnerBodyFireMineConcussive = "RoR2/DLC1/Railgunner/RailgunnerBodyFireMineConcussive.asset";

		// Void Barnacle
		public static string VoidBarnacleFire = "RoR2/DLC1/VoidBarnacle/VoidBarnacleFire.asset";

		// Void Jailer
		public static string VoidJailerChargeCapture = "RoR2/DLC1/VoidJailer/VoidJailerChargeCapture.asset";
		public static string VoidJailerChargeFire = "RoR2/DLC1/VoidJailer/VoidJailerChargeFire.asset";

		// Void Mega Crab
		public static string FireCrabBlackCannon = "RoR2/DLC1/VoidMegaCrab/FireCrabBlackCannon.asset";
		public static string FireCrabWhiteCannon = "RoR2/DLC1/VoidMegaCrab/FireCrabWhiteCannon.asset";
		public static string FireVoidMissiles = "RoR2/DLC1/VoidMegaCrab/FireVoidMissiles.asset";

		// Void Raid Crab
		public static string RaidCrabEyeMissiles = "RoR2/DLC1/VoidRaidCrab/RaidCrabEyeMissiles.asset";
		/// <summary>
		/// The Void Raid Crab entries use a shorter "RaidCrab" file prefix inside the VoidRaidCrab
		/// folder.
		/// </summary>
		public static string RaidCrabMultiBeam = "RoR2/DLC1/VoidRaidCrab/RaidCrabMultiBeam.asset";
		public static string RaidCrabSpinBeam = "RoR2/DLC1/VoidRaidCrab/RaidCrabSpinBeam.asset";
		public static string RaidCrabVacuumAttack = "RoR2/DLC1/VoidRaidCrab/RaidCrabVacuumAttack.asset";

		// Void Survivor
		public static string FireCorruptBeam = "RoR2/DLC1/VoidSurvivor/FireCorruptBeam.asset";
		public static string FireHandBeam = "RoR2/DLC1/VoidSurvivor/FireHandBeam.asset";
		public static string ChargeMegaBlaster = "RoR2/DLC1/VoidSurvivor/ChargeMegaBlaster.asset";
		public static string FireCorruptDisk = "RoR2/DLC1/VoidSurvivor/FireCorruptDisk.asset";
		public static string CrushHealth = "RoR2/DLC1/VoidSurvivor/CrushHealth.asset";
		public static string VoidBlinkDown = "RoR2/DLC1/VoidSurvivor/VoidBlinkDown.asset";
		/// <summary>
		/// VoidBlinkDown and VoidBlinkUp are two separate files, each with its own field.
		/// </summary>
		public static string VoidBlinkUp = "RoR2/DLC1/VoidSurvivor/VoidBlinkUp.asset";

		// Void Infestor
		public static string VoidInfestorLeap = "RoR2/DLC1/EliteVoid/VoidInfestorLeap.asset";

		// SOTS Skills

		// Chef
		public static string ChefChefsKiss = "RoR2/DLC2/Chef/ChefChefsKiss.asset";
		/// <summary>
		/// The Void Infestor entry just above sits in EliteVoid, not in a folder named after its
		/// heading. From the SOTS heading on, paths use the DLC2 segment. Each Chef skill that has
		/// a Boosted form has two files and two fields; nothing here links a skill to its boosted
		/// variant.
		/// </summary>
		public static string ChefDice = "RoR2/DLC2/Chef/ChefDice.asset";
		public static string ChefDiceBoosted = "RoR2/DLC2/Chef/ChefDiceBoosted.asset";
		public static string ChefSear = "RoR2/DLC2/Chef/ChefSear.asset";
		public static string ChefSearBoosted = "RoR2/DLC2/Chef/ChefSearBoosted.asset";
		public static string ChefIceBox = "RoR2/DLC2/Chef/ChefIceBox.asset";
		public static string ChefIceBoxBoosted = "RoR2/DLC2/Chef/ChefIceBoxBoosted.asset";
		public static string ChefGlaze = "RoR2/DLC2/Chef/ChefGlaze.asset";
		public static string YesChef = "RoR2/DLC2/Chef/YesChef.asset";
		public static string ChefRolyPoly = "RoR2/DLC2/Chef/ChefRolyPoly.asset";
		public static string ChefRolyPolyBoosted = "RoR2/DLC2/Chef/ChefRolyPolyBoosted.asset";

		// Child
		public static string ChildBodySparkBall = "RoR2/DLC2/Child/ChildBodySparkBall.asset";
		public static string ChildBodyFrolic = "RoR2/DLC2/Child/ChildBodyFrolic.asset";

		// False Son
		public static string FalseSonBodyAurelioniteCore = "RoR2/DLC2/FalseSon/FalseSonBodyAurelioniteCore.asset";
		public static string FalseSonBodyTheTamperedHeart = "RoR2/DLC2/FalseSon/FalseSonBodyTheTamperedHeart.asset";
		public static string FalseSonClubSlam = "RoR2/DLC2/FalseSon/FalseSonClubSlam.asset";
		public static string FalseSonShotgunBlast = "RoR2/DLC2/FalseSon/FalseSonShotgunBlast.asset";
		public static string FalseSonBodyLunarSpikes = "RoR2/DLC2/FalseSon/FalseSonBodyLunarSpikes.asset";
		public static string FalseSonLunarSpikesShotgun = "RoR2/DLC2/FalseSon/FalseSonLunarSpikesShotgun.asset";
		public static string FalseSonLunarStake = "RoR2/DLC2/FalseSon/FalseSonLunarStake.asset";
		public static string FalseSonBodyStep = "RoR2/DLC2/FalseSon/FalseSonBodyStep.asset";
		public static string FalseSonMeridiansWill = "RoR2/DLC2/FalseSon/FalseSonMeridiansWill.asset";

		// False Son Boss
		public static string FalseSonBossLunarGaze = "RoR2/DLC2/FalseSonBoss/FalseSonBossLunarGaze.asset";
		/// <summary>
		/// False Son Boss entries sit in their own FalseSonBoss folder, apart from the FalseSon
		/// folder above. FalseSonBossLunarGaze and FalseSonBossLunarGazePlus are separate files.
		/// </summary>
		public static string FalseSonBossPrimeDevastator = "RoR2/DLC2/FalseSonBoss/FalseSonBossPrimeDevastator.asset";
		public static string FalseSonBossLunarGazePlus = "RoR2/DLC2/FalseSonBoss/FalseSonBossLunarGazePlus.asset";
		public static string FalseSonBossFissureSlam = "RoR2/DLC2/FalseSonBoss/FalseSonBossFissureSlam.asset";
		public static string FalseSonBossHeroRelicSwing = "RoR2/DLC2/FalseSonBoss/FalseSonBossHeroRelicSwing.asset";
		public static string FalseSonBossSwatAwayPlayers = "RoR2/DLC2/FalseSonBoss/FalseSonBossSwatAwayPlayers.asset";
		public static string FalseSonBossLunarRain = "RoR2/DLC2/FalseSonBoss/FalseSonBossLunarRain.asset";
		public static string FalseSonBossTaintedOffering = "RoR2/DLC2/FalseSonBoss/FalseSonBossTaintedOffering.asset";
		public static string FalseSonBossCorruptedPaths = "RoR2/DLC2/FalseSonBoss/FalseSonBossCorruptedPaths.asset";
		public static string FalseSonBossOverloadSpike = "RoR2/DLC2/FalseSonBoss/FalseSonBossOverloadSpike.asset";

		// Halcyonite
		public static string HalcyoniteMonsterGoldenSwipe = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterGoldenSwipe.asset";
		public static string HalcyoniteMonsterTriLaser = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterTriLaser.asset";
		public static string HalcyoniteMonsterGoldenSlash = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterGoldenSlash.asset";
		public static string HalcyoniteMonsterWhirlwindRush = "RoR2/DLC2/Halcyonite/HalcyoniteMonsterWhirlwindRush.asset";

		// Scorchling
		public static string ScorchlingBreach = "RoR2/DLC2/Scorchling/ScorchlingBreach.asset";
		public static string ScorchlingLavaBomb = "RoR2/DLC2/Scorchling/ScorchlingLavaBomb.asset";
		public static string ScorchlingEnsureBurrow = "RoR2/DLC2/Scorchling/ScorchlingEnsureBurrow.asset";

		// Seeker
		public static string SeekerBodyInnerStrength = "RoR2/DLC2/Seeker/SeekerBodyInnerStrength.asset";
		public static string SeekerBodySoulSpiral = "RoR2/DLC2/Seeker/SeekerBodySoulSpiral.asset";
		public static string SeekerBodyUnseenHand = "RoR2/DLC2/Seeker/SeekerBodyUnseenHand.asset";
		public static string SeekerBodyMeditate = "RoR2/DLC2/Seeker/SeekerBodyMeditate.asset";
		public static string SeekerPalmBlast = "RoR2/DLC2/Seeker/SeekerPalmBlast.asset";
		public static string SeekerBodyReprieve = "RoR2/DLC2/Seeker/SeekerBodyReprieve.asset";
		/// <summary>
		/// The Seeker entries all share the Seeker folder and the SeekerBody prefix, except
		/// SeekerPalmBlast, whose file name drops "Body".
		/// </summary>
		public static string SeekerBodySojourn = "RoR2/DLC2/Seeker/SeekerBodySojourn.asset";

		// Disabled Skill
		public static string DisabledSkill = "RoR2/DLC2/Common/DisabledSkill.asset";

		// SOTE Skills

		// Defective Unit
		public static string DefectiveUnitDenial = "RoR2/DLC3/DefectiveUnit/DefectiveUnitDenial.asset";
		/// <summary>
		/// DisabledSkill, just above, sits in DLC2/Common, a folder not named after any character.
		/// From the SOTE heading on, paths use the DLC3 segment.
		/// </summary>
		public static string DefectiveUnitDenialProjectile = "RoR2/DLC3/DefectiveUnit/DefectiveUnitDenialProjectile.asset";
		public static string DefectiveUnitDetonate = "RoR2/DLC3/DefectiveUnit/DefectiveUnitDetonate.asset";

		// Drifter
		public static string EmptyBag = "RoR2/DLC3/Drifter/EmptyBag.asset";
		public static string Repossess = "RoR2/DLC3/Drifter/Repossess.asset";
		public static string SuffocateSlam = "RoR2/DLC3/Drifter/SuffocateSlam.asset";
		public static string Suffocate = "RoR2/DLC3/Drifter/Suffocate.asset";
		public static string BluntForceTornado = "RoR2/DLC3/Drifter/BluntForceTornado.asset";
		public static string TornadoSlam = "RoR2/DLC3/Drifter/TornadoSlam.asset";

		// Drone Tech
		public static string NanoBomb = "RoR2/DLC3/Drone Tech/NanoBomb.asset";
		/// <summary>
		/// The Drone Tech folder name contains a space, and every string in this group keeps it.
		/// The field names have no folder part at all.
		/// </summary>
		public static string FireNanoPistol = "RoR2/DLC3/Drone Tech/FireNanoPistol.asset";
		public static string CommandBombardment = "RoR2/DLC3/Drone Tech/CommandBombardment.asset";
		public static string CommandBomber = "RoR2/DLC3/Drone Tech/CommandBomber.asset";
		public static string CommandCleanup = "RoR2/DLC3/Drone Tech/CommandCleanup.asset";
		public static string CommandWarcry = "RoR2/DLC3/Drone Tech/CommandWarcry.asset";
		/// <summary>
		/// CopycatActivateSkillDef and several later fields end in SkillDef because their file
		/// names do; the suffix is part of the path and is not added by this class.
		/// </summary>
		public static string CopycatActivateSkillDef = "RoR2/DLC3/Drone Tech/CopycatActivateSkillDef.asset";
		public static string CommandFireTurretSkillDef = "RoR2/DLC3/Drone Tech/CommandFireTurretSkillDef.asset";
		public static string CommandHealSkillDef = "RoR2/DLC3/Drone Tech/CommandHealSkillDef.asset";
		public static string CommandFireTurretBounce = "RoR2/DLC3/Drone Tech/CommandFireTurretBounce.asset";
		public static string CommandElevate = "RoR2/DLC3/Drone Tech/CommandElevate.asset";
		public static string CommandStimSkillDef = "RoR2/DLC3/Drone Tech/CommandStimSkillDef.asset";
		public static string CommandHealNova = "RoR2/DLC3/Drone Tech/CommandHealNova.asset";
		public static string CommandFlamethrowerActivate = "RoR2/DLC3/Drone Tech/CommandFlamethrowerActivate.asset";
		public static string CommandGeneric = "RoR2/DLC3/Drone Tech/CommandGeneric.asset";
		public static string CommandHaul = "RoR2/DLC3/Drone Tech/CommandHaul.asset";
		public static string CommandTrap = "RoR2/DLC3/Drone Tech/CommandTrap.asset";
		public static string CommandFireJunk = "RoR2/DLC3/Drone Tech/CommandFireJunk.asset";
		public static string MegaCommandActivateSkillDef = "RoR2/DLC3/Drone Tech/MegaCommandActivateSkillDef.asset";
		public static string MissileCommandActivateSkillDef = "RoR2/DLC3/Drone Tech/MissileCommandActivateSkillDef.asset";
		public static string CommandRecharge = "RoR2/DLC3/Drone Tech/CommandRecharge.asset";
		public static string StrikeCommandActivateSkillDef = "RoR2/DLC3/Drone Tech/StrikeCommandActivateSkillDef.asset";
		public static string DroneBall = "RoR2/DLC3/Drone Tech/DroneBall.asset";
		public static string DroneBallShootable = "RoR2/DLC3/Drone Tech/DroneBallShootable.asset";
		public static string DroneLeap = "RoR2/DLC3/Drone Tech/DroneLeap.asset";
		public static string DroneLeapRepeat = "RoR2/DLC3/Drone Tech/DroneLeapRepeat.asset";
		/// <summary>
		/// CommandShieldFormation closes the Drone Tech group; every path in the group shares the
		/// same spaced folder, so renaming that folder means editing each of them.
		/// </summary>
		public static string CommandShieldFormation = "RoR2/DLC3/Drone Tech/CommandShieldFormation.asset";

		// Drones
		public static string BombardmentDroneRemoteOpSkillDef = "RoR2/DLC3/Drones/BombardmentDroneRemoteOpSkillDef.asset";
		/// <summary>
		/// This second Drones heading points into RoR2/DLC3/Drones, separate from the Base Drones
		/// group earlier.
		/// </summary>
		public static string BombardmentDroneSkillDef = "RoR2/DLC3/Drones/BombardmentDroneSkillDef.asset";
		public static string CancelCleanup = "RoR2/DLC3/Drones/CancelCleanup.asset";
		public static string DroneRecycle = "RoR2/DLC3/Drones/DroneRecycle.asset";
		public static string DroneRecycleRemoteOp = "RoR2/DLC3/Drones/DroneRecycleRemoteOp.asset";
		public static string ApproachEnemySkillDef = "RoR2/DLC3/Drones/ApproachEnemySkillDef.asset";
		public static string ElevateEnemySkillDef = "RoR2/DLC3/Drones/ElevateEnemySkillDef.asset";
		public static string GrabEnemySkillDef = "RoR2/DLC3/Drones/GrabEnemySkillDef.asset";
		public static string JailerDroneRemoteOpSkillDef = "RoR2/DLC3/Drones/JailerDroneRemoteOpSkillDef.asset";
		public static string DroneJailerTrapSkillDef = "RoR2/DLC3/Drones/DroneJailerTrapSkillDef.asset";
		public static string JunkDroneSupriseSkill = "RoR2/DLC3/Drones/JunkDroneSupriseSkill.asset";
		public static string RechargeBeam = "RoR2/DLC3/Drones/RechargeBeam.asset";

		// Extractor Unit
		public static string ExtractorUnitDuplicate = "RoR2/DLC3/ExtractorUnit/ExtractorUnitDuplicate.asset";
		public static string ExtractorUnitExtract = "RoR2/DLC3/ExtractorUnit/ExtractorUnitExtract.asset";

		// Friend Unit
		public static string KineticAura = "RoR2/DLC3/FriendUnit/KineticAura.asset";
		public static string FriendUnitLovesYou = "RoR2/DLC3/FriendUnit/FriendUnitLovesYou.asset";
		public static string Playtime = "RoR2/DLC3/FriendUnit/Playtime.asset";

		// Iron Hauler
		public static string AimSkillDef = "RoR2/DLC3/IronHauler/AimSkillDef.asset";
		/// <summary>
		/// AimSkillDef and ShootProjectileSkillDef have no character prefix. The IronHauler folder
		/// appears only in their paths.
		/// </summary>
		public static string ShootProjectileSkillDef = "RoR2/DLC3/IronHauler/ShootProjectileSkillDef.asset";

		// Mine Pod
		public static string MinePodSkillMinePlant = "RoR2/DLC3/MinePod/MinePodSkillMinePlant.asset";
		public static string MinePodSkillTeleport = "RoR2/DLC3/MinePod/MinePodSkillTeleport.asset";

		// Solus Amalgamator
		public static string SolusAmalgamatorFlamethrowerCannon = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorFlamethrowerCannon.asset";
		public static string SolusAmalgamatorMissilePod = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorMissilePod.asset";
		public static string SolusAmalgamatorDetachFlamethrowerCannon = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorDetachFlamethrowerCannon.asset";
		public static string SolusAmalgamatorDetachMissilePod = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorDetachMissilePod.asset";
		public static string SolusAmalgamatorDetachThruster = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorDetachThruster.asset";
		public static string SolusAmalgamatorFlamethrowerTurret = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorFlamethrowerTurret.asset";
		public static string SolusAmalgamatorArtillaryStrike = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorArtillaryStrike.asset";
		public static string SolusAmalgamatorBeam = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorBeam.asset";
		public static string SolusAmalgamatorShockArmor = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorShockArmor.asset";
		public static string SolusAmalgamatorThruster = "RoR2/DLC3/SolusAmalgamator/SolusAmalgamatorThruster.asset";

		// Solus Heart
		public static string EntityStatesSolusHeartNothing = "RoR2/DLC3/SolusHeart/EntityStates.SolusHeart.Nothing.asset";
		/// <summary>
		/// The file name in the field just above contains dots, "EntityStates.SolusHeart.Nothing".
		/// The field name drops them, so the dots exist only in the string value.
		/// </summary>
		public static string SolusHeartSkillDefTeleport = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefTeleport.asset";
		public static string SolusHeartSkillDefTeleportRandom = "RoR2/DLC3/SolusHeart/SolusHeartSkillDefTeleportRandom.asset";

		// Solus Wing
		public static string SolusWingSpecialSkillDef = "RoR2/DLC3/SolusWing/SolusWing Special Skill Def.asset";
		/// <summary>
		/// SolusWing file names contain spaces and words arranged differently from the field names,
		/// so neither can be worked out from the other when editing.
		/// </summary>
		public static string SolusWingPrimarySkillDef = "RoR2/DLC3/SolusWing/SolusWing Primary Skill Def.asset";
		public static string SolusWingSecondaryGravPulse = "RoR2/DLC3/SolusWing/SolusWing Secondary GravPulse.asset";
		public static string SolusWingSecondaryGravPulseGlitched = "RoR2/DLC3/SolusWing/SolusWing Secondary GravPulseGlitched.asset";
		public static string SolusWingSecondarySuppression = "RoR2/DLC3/SolusWing/SolusWing Secondary Suppression.asset";
		public static string OverheatLaser = "RoR2/DLC3/SolusWing/OverheatLaser.asset";
		public static string OverheatLaserGlitched = "RoR2/DLC3/SolusWing/OverheatLaserGlitched.asset";
		/// <summary>
		/// This field and SolusWingSpecialSkillDef point at two different files whose names differ
		/// only by a space after "Solus". The trailing 6 in this field name does not appear in the
		/// path.
		/// </summary>
		public static string SolusWingSpecialSkillDef6 = "RoR2/DLC3/SolusWing/Solus Wing Special Skill Def.asset";

		// Tanker
		public static string TankerAccelerant = "RoR2/DLC3/Tanker/TankerAccelerant.asset";
		public static string TankerIgnite = "RoR2/DLC3/Tanker/TankerIgnite.asset";

		// Solus Vendor
		public static string SolusVendorStealItem = "RoR2/DLC3/SolusVendorStealItem.asset";

		// Vulture Hunter
		public static string AirbornePrimary = "RoR2/DLC3/VultureHunter/AirbornePrimary.asset";
		/// <summary>
		/// SolusVendorStealItem, just above, sits directly in RoR2/DLC3 with no subfolder, unlike
		/// the entries around it.
		/// </summary>
		public static string ChargeSolusLaser = "RoR2/DLC3/VultureHunter/ChargeSolusLaser.asset";
		public static string Murder = "RoR2/DLC3/VultureHunter/Murder.asset";
		public static string BombingRunLaserSkill = "RoR2/DLC3/VultureHunter/BombingRunLaserSkill.asset";
		public static string BombingRunSkill = "RoR2/DLC3/VultureHunter/BombingRunSkill.asset";
		public static string Calldown = "RoR2/DLC3/VultureHunter/Calldown.asset";
		public static string LeaveSpear = "RoR2/DLC3/VultureHunter/LeaveSpear.asset";
		public static string ThrowSpear = "RoR2/DLC3/VultureHunter/ThrowSpear.asset";

		// Worker Unit
		public static string WorkerUnitDrillDash = "RoR2/DLC3/WorkerUnit/WorkerUnitDrillDash.asset";
		public static string WorkerUnitFrenziedMelee = "RoR2/DLC3/WorkerUnit/WorkerUnitFrenziedMelee.asset";

		// SOTR Skills

		// Acolyte
		public static string Bola = "RoR2/DLC4/Acolyte/Bola.asset";
		/// <summary>
		/// From the SOTR heading on, paths use the DLC4 segment.
		/// </summary>
		public static string AimSoulJar = "RoR2/DLC4/Acolyte/AimSoulJar.asset";
		public static string TransformBackpack = "RoR2/DLC4/Acolyte/TransformBackpack.asset";
		public static string BodySwap = "RoR2/DLC4/Acolyte/BodySwap.asset";
		public static string Sacrifice = "RoR2/DLC4/Acolyte/Sacrifice.asset";
		public static string BladeDash = "RoR2/DLC4/Acolyte/BladeDash.asset";
		public static string BladeSling = "RoR2/DLC4/Acolyte/BladeSling.asset";
		public static string JavelinDash = "RoR2/DLC4/Acolyte/JavelinDash.asset";
		/// <summary>
		/// Most Acolyte fields have no character prefix (Bola, BodySwap, Sacrifice). Because field
		/// names must be unique in this class, a later file with the same name elsewhere would need
		/// a different field name.
		/// </summary>
		public static string ThrowJavelin = "RoR2/DLC4/Acolyte/ThrowJavelin.asset";

		// Big Mushroom
		public static string BigMushBodyProliferate = "RoR2/DLC4/BigMush/BigMushBodyProliferate.asset";
		public static string BigMushBodyMycelliumCage = "RoR2/DLC4/BigMush/BigMushBodyMycelliumCage.asset";
		public static string BigMushBodySporeCoat = "RoR2/DLC4/BigMush/BigMushBodySporeCoat.asset";
		public static string BigMushBodyRegrowth = "RoR2/DLC4/BigMush/BigMushBodyRegrowth.asset";

		// Enforcer
		public static string EnforcerKineticCharge2 = "RoR2/DLC4/Enforcer/EnforcerKineticCharge2.asset";
		public static string EnforcerKineticCharge2Dam = "RoR2/DLC4/Enforcer/EnforcerKineticCharge2Dam.asset";
		/// <summary>
		/// The trailing 8 in this field name is not in its path, which ends in
		/// EnforcerProtectAndServeActivate.asset. The Junk block has its own Enforcer entries in
		/// RoR2/Junk/Enforcer, named with an EnforcerBody prefix.
		/// </summary>
		public static string EnforcerProtectAndServeActivate8 = "RoR2/DLC4/Enforcer/EnforcerProtectAndServeActivate.asset";
		public static string EnforcerCrowdControlDef = "RoR2/DLC4/Enforcer/EnforcerCrowdControlDef.asset";
		public static string ShieldLeap = "RoR2/DLC4/Enforcer/ShieldLeap.asset";
		public static string ShieldLeapActivate = "RoR2/DLC4/Enforcer/ShieldLeapActivate.asset";
		public static string EnforcerShieldTackle = "RoR2/DLC4/Enforcer/EnforcerShieldTackle.asset";
		public static string EnforcerShieldTackleCharged = "RoR2/DLC4/Enforcer/EnforcerShieldTackleCharged.asset";
		public static string EnforcerTearGas = "RoR2/DLC4/Enforcer/EnforcerTearGas.asset";
		/// <summary>
		/// EnforcerTearGasDetonate is a separate file from EnforcerTearGas above, with its own
		/// field.
		/// </summary>
		public static string EnforcerTearGasDetonate = "RoR2/DLC4/Enforcer/EnforcerTearGasDetonate.asset";

		// Hollowman
		public static string HollowmanCurseField = "RoR2/DLC4/Hollowman/HollowmanCurseField.asset";
		public static string HollowmanCurseSkull = "RoR2/DLC4/Hollowman/HollowmanCurseSkull.asset";
		public static string HollowmanHauntInteractable = "RoR2/DLC4/Hollowman/HollowmanHauntInteractable.asset";
		public static string HollowmanProxy = "RoR2/DLC4/Hollowman/HollowmanProxy.asset";
		public static string HollowmanInvisibleSpawn = "RoR2/DLC4/Hollowman/HollowmanInvisibleSpawn.asset";
		public static string HollowmanSoundSphere = "RoR2/DLC4/Hollowman/HollowmanSoundSphere.asset";
		public static string HollowmanSoundWave = "RoR2/DLC4/Hollowman/HollowmanSoundWave.asset";
		public static string HollowmanSpawnMimic = "RoR2/DLC4/Hollowman/HollowmanSpawnMimic.asset";

		// Lil Reaper
		public static string ChargeBigSlash = "RoR2/DLC4/LilReaper/ChargeBigSlash.asset";
		public static string Banish = "RoR2/DLC4/LilReaper/Banish.asset";
		public static string SoulStorm = "RoR2/DLC4/LilReaper/SoulStorm.asset";
		public static string SoulStormDash = "RoR2/DLC4/LilReaper/SoulStormDash.asset";
		/// <summary>
		/// SoulStorm, SoulStormDash and SoulStormReactivate are three separate files, one field
		/// each.
		/// </summary>
		public static string SoulStormReactivate = "RoR2/DLC4/LilReaper/SoulStormReactivate.asset";

		// Lynx 2
		public static string Lynx2BodyTwoSwipes = "RoR2/DLC4/Lynx2/Lynx2BodyTwoSwipes.asset";
		public static string Lynx2BodyFrenziedUpsetPound = "RoR2/DLC4/Lynx2/Lynx2BodyFrenziedUpsetPound.asset";

		// Lynx Ambusher
		public static string LynxAmbusherHunterCloak = "RoR2/DLC4/LynxAmbusher/LynxAmbusherHunterCloak.asset";
		public static string LynxAmbusherSpearStrike = "RoR2/DLC4/LynxAmbusher/LynxAmbusherSpearStrike.asset";

		// Lynx Archer
		public static string LynxArcherShadowClonePoisonArrow = "RoR2/DLC4/LynxArcher/LynxArcherShadowClonePoisonArrow.asset";
		public static string LynxArcherArrow = "RoR2/DLC4/LynxArcher/LynxArcherArrow.asset";
		public static string LynxArcherBodySubstitution = "RoR2/DLC4/LynxArcher/LynxArcherBodySubstitution.asset";

		// Lynx Ghost Turret
		public static string GhostArrow = "RoR2/DLC4/LynxGhostTurret/GhostArrow.asset";

		// Mimic
		public static string DevouredPlayerEscapeSkill = "RoR2/DLC4/Mimic/DevouredPlayerEscapeSkill.asset";
		public static string MimicChestForm = "RoR2/DLC4/Mimic/MimicChestForm.asset";
		public static string MimicLick = "RoR2/DLC4/Mimic/MimicLick.asset";
		public static string MimicDevour = "RoR2/DLC4/Mimic/MimicDevour.asset";

		// Mini Lynx
		public static string Nibble = "RoR2/DLC4/MiniLynx/Nibble.asset";

		// Miscellaneous
		public static string ShadowDownSlam = "RoR2/DLC4/ShadowDownSlam.asset";
		/// <summary>
		/// These Miscellaneous entries sit directly in RoR2/DLC4 with no character folder. The
		/// spellings in names such as BurningLasor and SummonLasorClones match their file names
		/// letter for letter.
		/// </summary>
		public static string BurningLasor = "RoR2/DLC4/BurningLasor.asset";
		public static string DownBarrage = "RoR2/DLC4/DownBarrage.asset";
		public static string DownSlam = "RoR2/DLC4/DownSlam.asset";
		public static string SummonLasorClones = "RoR2/DLC4/SummonLasorClones.asset";
		public static string SwordSwipe2 = "RoR2/DLC4/SwordSwipe2.asset";

		// Reaper
		public static string ReaperBodyAssail = "RoR2/DLC4/Reaper/ReaperBodyAssail.asset";
		public static string ReaperBodyReap = "RoR2/DLC4/Reaper/ReaperBodyReap.asset";
		public static string ReaperBodyHaunt = "RoR2/DLC4/Reaper/ReaperBodyHaunt.asset";

		// Reaper Boss
		public static string ReaperBossBodyAssail = "RoR2/DLC4/ReaperBoss/ReaperBossBodyAssail.asset";
		public static string FireBrambles = "RoR2/DLC4/ReaperBoss/FireBrambles.asset";
		public static string ReaperBossBodyBrambleStorm = "RoR2/DLC4/ReaperBoss/ReaperBossBodyBrambleStorm.asset";
		/// <summary>
		/// The file name here holds an underscore, "_Malachite", which the field name drops.
		/// ReaperBodyHaunt4Malachite below follows the same pattern.
		/// </summary>
		public static string ReaperBossBodyBrambleStormMalachite = "RoR2/DLC4/ReaperBoss/ReaperBossBodyBrambleStorm_Malachite.asset";
		public static string ReaperBodyHaunt3 = "RoR2/DLC4/ReaperBoss/ReaperBodyHaunt3.asset";
		public static string ReaperBodyHaunt4 = "RoR2/DLC4/ReaperBoss/ReaperBodyHaunt4.asset";
		public static string ReaperBodyHaunt4Malachite = "RoR2/DLC4/ReaperBoss/ReaperBodyHaunt4_Malachite.asset";
		public static string ReaperBossBodySoulLock = "RoR2/DLC4/ReaperBoss/ReaperBossBodySoulLock.asset";
		public static string Reap2 = "RoR2/DLC4/ReaperBoss/Reap2.asset";
		public static string ReaperBossSoulMoveToBody = "RoR2/DLC4/ReaperBoss/ReaperBossSoulMoveToBody.asset";
		/// <summary>
		/// This entry and the two after it sit directly in RoR2/DLC4 rather than in the ReaperBoss
		/// folder used by the rest of this group, though the heading lists them together.
		/// </summary>
		public static string ReaperBossBodyAssailMalachite = "RoR2/DLC4/ReaperBossBodyAssailMalachite.asset";
		public static string FireBramblesMalachite = "RoR2/DLC4/FireBramblesMalachite.asset";
		public static string Reap2Malachite = "RoR2/DLC4/Reap2Malachite.asset";

		// Shadow Runner
		public static string ShadowRunnerBodyRun = "RoR2/DLC4/ShadowRunner/ShadowRunnerBodyRun.asset";

		// Spirit
		public static string SpiritBodyRingOfFire = "RoR2/DLC4/Spirit/SpiritBodyRingOfFire.asset";
		public static string SpiritBodySoulSnatch = "RoR2/DLC4/Spirit/SpiritBodySoulSnatch.asset";

		// Swift
		public static string DiveSkill = "RoR2/DLC4/Swift/DiveSkill.asset";

		// Totem
		public static string TotemBodyGroundPound = "RoR2/DLC4/Totem/TotemBodyGroundPound.asset";
		public static string TotemBodyPillarExplosion = "RoR2/DLC4/Totem/TotemBodyPillarExplosion.asset";
		public static string TotemBodySacrificeAlly = "RoR2/DLC4/Totem/TotemBodySacrificeAlly.asset";
		public static string TotemBodySoulVortex = "RoR2/DLC4/Totem/TotemBodySoulVortex.asset";
		public static string TotemBodySummon = "RoR2/DLC4/Totem/TotemBodySummon.asset";
		/// <summary>
		/// SoulBlast has no Totem prefix, yet its path places it in the Totem folder with the
		/// entries above.
		/// </summary>
		public static string SoulBlast = "RoR2/DLC4/Totem/SoulBlast.asset";

		// Compulsion
		public static string PolyLemurianBite = "RoR2/DLC4/ShrineCompulsion/PolyLemurianBite.asset";
		/// <summary>
		/// The Compulsion fields live in ShrineCompulsion, and their PolyLemurian names keep them
		/// apart from the Lemurian entries in the Base group.
		/// </summary>
		public static string PolyLemurianFireball = "RoR2/DLC4/ShrineCompulsion/PolyLemurianFireball.asset";

		// Junk Skills

		public static string AncientWispBodyEnrage = "RoR2/Junk/AncientWisp/AncientWispBodyEnrage.asset";
		/// <summary>
		/// The Junk block has one heading for every entry and lists its folders one after another.
		/// Each string still carries its own folder, such as AncientWisp, ArchWisp or Assassin.
		/// </summary>
		public static string AncientWispBodyRain = "RoR2/Junk/AncientWisp/AncientWispBodyRain.asset";
		public static string AncientWispBodyRHCanon = "RoR2/Junk/AncientWisp/AncientWispBodyRHCanon.asset";
		public static string ArchWispBodyCannons = "RoR2/Junk/ArchWisp/ArchWispBodyCannons.asset";
		public static string AssassinBodyFireGrenade = "RoR2/Junk/Assassin/AssassinBodyFireGrenade.asset";
		public static string AssassinBodyPlaceMine = "RoR2/Junk/Assassin/AssassinBodyPlaceMine.asset";
		public static string AssassinBodyUtility = "RoR2/Junk/Assassin/AssassinBodyUtility.asset";
		public static string BackupDroneOldBodyGun = "RoR2/Junk/BackupDroneOld/BackupDroneOldBodyGun.asset";
		public static string BanditBodyCloak = "RoR2/Junk/Bandit/BanditBodyCloak.asset";
		public static string BanditBodyFireShotgun = "RoR2/Junk/Bandit/BanditBodyFireShotgun.asset";
		public static string BanditBodyGrenade = "RoR2/Junk/Bandit/BanditBodyGrenade.asset";
		public static string BanditBodyLightsOut = "RoR2/Junk/Bandit/BanditBodyLightsOut.asset";
		public static string BomberBodyFireBarrage = "RoR2/Junk/Bomber/BomberBodyFireBarrage.asset";
		public static string BomberBodyFireRocket = "RoR2/Junk/Bomber/BomberBodyFireRocket.asset";
		public static string BomberBodyPaintMicroMissiles = "RoR2/Junk/Bomber/BomberBodyPaintMicroMissiles.asset";
		public static string BomberBodyRoll = "RoR2/Junk/Bomber/BomberBodyRoll.asset";
		public static string CallSupplyDropDefense = "RoR2/Junk/Captain/CallSupplyDropDefense.asset";
		public static string ClayBodyLeap = "RoR2/Junk/ClayMan/ClayBodyLeap.asset";
		public static string ClayBodySwipeForward = "RoR2/Junk/ClayMan/ClayBodySwipeForward.asset";
		public static string CommandoBodySweepBarrage = "RoR2/Junk/Commando/CommandoBodySweepBarrage.asset";
		public static string ThrowStickyGrenade = "RoR2/Junk/Commando/ThrowStickyGrenade.asset";
		public static string CommandoPerformanceTestBodyBarrage = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyBarrage.asset";
		public static string CommandoPerformanceTestBodyFireFMJ = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyFireFMJ.asset";
		public static string CommandoPerformanceTestBodyFirePistol = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyFirePistol.asset";
		public static string CommandoPerformanceTestBodyRoll = "RoR2/Junk/CommandoPerformanceTest/CommandoPerformanceTestBodyRoll.asset";
		public static string EnforcerBodyFireBarrage = "RoR2/Junk/Enforcer/EnforcerBodyFireBarrage.asset";
		public static string EnforcerBodyFireFMJ = "RoR2/Junk/Enforcer/EnforcerBodyFireFMJ.asset";
		public static string EnforcerBodyFirePistol = "RoR2/Junk/Enforcer/EnforcerBodyFirePistol.asset";
		public static string EnforcerBodyRoll = "RoR2/Junk/Enforcer/EnforcerBodyRoll.asset";
		public static string EngiBeamTurretBodyTurret = "RoR2/Junk/Engi/EngiBeamTurretBodyTurret.asset";
		public static string PortalFist = "RoR2/Junk/GrandParent/PortalFist.asset";
		/// <summary>
		/// The file name here contains a space, "HANDBodyFire Winch", which the field name drops.
		/// </summary>
		public static string HANDBodyFireWinch = "RoR2/Junk/HAND/HANDBodyFire Winch.asset";
		public static string HANDBodyFullSwing = "RoR2/Junk/HAND/HANDBodyFullSwing.asset";
		public static string HANDBodyOverclock = "RoR2/Junk/HAND/HANDBodyOverclock.asset";
		public static string HANDBodySlam = "RoR2/Junk/HAND/HANDBodySlam.asset";
		public static string BeginOvercharge = "RoR2/Junk/Loader/BeginOvercharge.asset";
		public static string MercBodyGroundLight = "RoR2/Junk/Merc/MercBodyGroundLight.asset";
		public static string PaladinBodyBarrierUp = "RoR2/Junk/Paladin/PaladinBodyBarrierUp.asset";
		public static string PaladinBodyLeap = "RoR2/Junk/Paladin/PaladinBodyLeap.asset";
		public static string PaladinBodyRocket = "RoR2/Junk/Paladin/PaladinBodyRocket.asset";
		public static string PotMobileBodyFireCannon = "RoR2/Junk/PotMobile/PotMobileBodyFireCannon.asset";
		public static string PotMobile2BodyFireCannon = "RoR2/Junk/PotMobile2/PotMobile2BodyFireCannon.asset";
		public static string EnableEyebeam = "RoR2/Junk/RoboBallBoss/EnableEyebeam.asset";
		public static string SniperBodyFireFMJ = "RoR2/Junk/Sniper/SniperBodyFireFMJ.asset";
		/// <summary>
		/// The Sniper entries all sit in RoR2/Junk/Sniper, and each file has its own field, like
		/// every other entry.
		/// </summary>
		public static string SniperBodyFireRifle = "RoR2/Junk/Sniper/SniperBodyFireRifle.asset";
		public static string SniperBodyReload = "RoR2/Junk/Sniper/SniperBodyReload.asset";
		public static string SniperBodyRoll = "RoR2/Junk/Sniper/SniperBodyRoll.asset";
		public static string TreebotBodySonicPull = "RoR2/Junk/Treebot/TreebotBodySonicPull.asset";
		public static string LunarClawSpecialReplacement = "RoR2/Junk/LunarSkillReplacements/LunarClawSpecialReplacement.asset";
		/// <summary>
		/// From here on, paths use the Junk_DLC4 segment. This file name contains a dot,
		/// "LynxAvoider.RetreatFromSurvivor", which the field name omits.
		/// </summary>
		public static string LynxAvoiderRetreatFromSurvivor = "RoR2/Junk_DLC4/LynxAvoider/LynxAvoider.RetreatFromSurvivor.asset";
		public static string ReaperBossBodyReap = "RoR2/Junk_DLC4/ReaperBoss/ReaperBossBodyReap.asset";
		/// <summary>
		/// ReaperBossBodyHaunt and ReaperBossBodyReap above are in Junk_DLC4/ReaperBoss. That
		/// location is distinct from the ReaperBoss entries under RoR2/DLC4 earlier, whose field
		/// names differ.
		/// </summary>
		public static string ReaperBossBodyHaunt = "RoR2/Junk_DLC4/ReaperBoss/ReaperBossBodyHaunt.asset";
    }
}
#pragma warning restore CS0618 // Type or member is obsolete
