/*
 * Collects the string keys of buff definition assets in one static class, so other code can name a
 * buff by a field instead of retyping its path. Each field holds a path that starts with "RoR2/",
 * goes through one or more folders, and ends in the field's own name followed by ".asset". The
 * class only stores these strings. It loads nothing, checks nothing, has no methods, and no field
 * depends on another, so any field can be read in any order once the type is first touched.
 */
namespace RainstormRefinery.Utils.AssetLibrary;

/// <summary>
/// Code in this namespace that also imports another type called BuffDef gets this class from the
/// simple name, because C# finds types of the enclosing namespace before types brought in by a
/// using directive. Such code has to write the other type's full name to reach it.
/// </summary>
public static class BuffDef
{
    /// <summary>
    /// These fields are plain static strings, not const or readonly. Each value is read at run
    /// time, and any assignment made elsewhere would change what every later reader sees. Nothing
    /// here checks that a path points to a real asset, so a mistyped string compiles without
    /// complaint. The first three keys show the usual Base layout: RoR2/Base/, then an owner folder
    /// (Bandit2), then the file.
    /// </summary>
    public static string bdBanditSkull = "RoR2/Base/Bandit2/bdBanditSkull.asset";
    public static string bdCloakSpeed = "RoR2/Base/Bandit2/bdCloakSpeed.asset";
    public static string bdSuperBleed = "RoR2/Base/Bandit2/bdSuperBleed.asset";
    public static string bdBeetleJuice = "RoR2/Base/BeetleGroup/bdBeetleJuice.asset";
    /// <summary>
    /// Two keys from the Brother folder come next. A third key from the same owner follows one
    /// level deeper, so entries that share an owner do not always share a folder depth.
    /// </summary>
    public static string bdBrotherPhantomCooldown = "RoR2/Base/Brother/bdBrotherPhantomCooldown.asset";
    public static string bdBrotherThroneShield = "RoR2/Base/Brother/bdBrotherThroneShield.asset";
    /// <summary>
    /// Brother/Karma shows that folder depth is not fixed. This key has three folders after RoR2,
    /// while its neighbours have two. A path therefore cannot be rebuilt from the field name plus a
    /// group name; the full string has to be copied from the asset's real location.
    /// </summary>
    public static string bdKarmaSpireDisabled = "RoR2/Base/Brother/Karma/bdKarmaSpireDisabled.asset";
    public static string bdBlight = "RoR2/Base/Croco/bdBlight.asset";
    public static string bdCrocoRegen = "RoR2/Base/Croco/bdCrocoRegen.asset";
    public static string bdPoisoned = "RoR2/Base/Croco/bdPoisoned.asset";
    public static string bdOverheat = "RoR2/Base/Grandparent/bdOverheat.asset";
    public static string bdLunarShell = "RoR2/Base/LunarGolem/bdLunarShell.asset";
    public static string bdMercExpose = "RoR2/Base/Merc/bdMercExpose.asset";
    /// <summary>
    /// Nullifier holds two keys whose file names differ only in their ending. Each is a separate
    /// string, so picking the wrong field gives a valid-looking path that points to a different
    /// asset.
    /// </summary>
    public static string bdNullified = "RoR2/Base/Nullifier/bdNullified.asset";
    public static string bdNullifyStack = "RoR2/Base/Nullifier/bdNullifyStack.asset";
    public static string bdEngiShield = "RoR2/Base/RoboBallBoss/bdEngiShield.asset";
    public static string bdEntangle = "RoR2/Base/Treebot/bdEntangle.asset";
    public static string bdFruiting = "RoR2/Base/Treebot/bdFruiting.asset";
    public static string bdWeak = "RoR2/Base/Treebot/bdWeak.asset";
    /// <summary>
    /// From here the Base keys use a shared Common folder instead of an owner folder. For example,
    /// bdArmorBoost resolves to RoR2/Base/Common/bdArmorBoost.asset. The depth is the same as the
    /// owner-folder keys above, two folders after RoR2.
    /// </summary>
    public static string bdArmorBoost = "RoR2/Base/Common/bdArmorBoost.asset";
    public static string bdBleeding = "RoR2/Base/Common/bdBleeding.asset";
    public static string bdClayGoo = "RoR2/Base/Common/bdClayGoo.asset";
    public static string bdCloak = "RoR2/Base/Common/bdCloak.asset";
    public static string bdCripple = "RoR2/Base/Common/bdCripple.asset";
    public static string bdHiddenInvincibility = "RoR2/Base/Common/bdHiddenInvincibility.asset";
    public static string bdImmune = "RoR2/Base/Common/bdImmune.asset";
    public static string bdImmuneToPhysicsForces = "RoR2/Base/Common/bdImmuneToPhysicsForces.asset";
    public static string bdIntangible = "RoR2/Base/Common/bdIntangible.asset";
    public static string bdOnFire = "RoR2/Base/Common/bdOnFire.asset";
    /// <summary>
    /// The digits are part of the file name and have to be kept exactly. bdSlow50 and bdSlow80 sit
    /// in Base/Common, bdSlow60 in Base/SlowOnHit, and bdSlow30 in Junk/Common. They are four
    /// separate keys spread over three folders, so changing only the number in a string would
    /// usually point at the wrong folder.
    /// </summary>
    public static string bdSlow50 = "RoR2/Base/Common/bdSlow50.asset";
    public static string bdSlow80 = "RoR2/Base/Common/bdSlow80.asset";
    public static string bdSmallArmorBoost = "RoR2/Base/Common/bdSmallArmorBoost.asset";
    public static string bdVoidFogMild = "RoR2/Base/Common/bdVoidFogMild.asset";
    public static string bdVoidFogStackCooldown = "RoR2/Base/Common/bdVoidFogStackCooldown.asset";
    public static string bdVoidFogStrong = "RoR2/Base/Common/bdVoidFogStrong.asset";
    /// <summary>
    /// Each elite key gets a folder named after that elite, and one folder may hold more than one
    /// key. EliteHaunted holds two, and ElitePoison holds bdElitePoison next to bdHealingDisabled,
    /// whose name does not mention the folder at all.
    /// </summary>
    public static string bdEliteFire = "RoR2/Base/EliteFire/bdEliteFire.asset";
    public static string bdEliteHaunted = "RoR2/Base/EliteHaunted/bdEliteHaunted.asset";
    public static string bdEliteHauntedRecipient = "RoR2/Base/EliteHaunted/bdEliteHauntedRecipient.asset";
    public static string bdEliteIce = "RoR2/Base/EliteIce/bdEliteIce.asset";
    public static string bdEliteLightning = "RoR2/Base/EliteLightning/bdEliteLightning.asset";
    public static string bdEliteLunar = "RoR2/Base/EliteLunar/bdEliteLunar.asset";
    public static string bdElitePoison = "RoR2/Base/ElitePoison/bdElitePoison.asset";
    public static string bdHealingDisabled = "RoR2/Base/ElitePoison/bdHealingDisabled.asset";
    /// <summary>
    /// Folder names and file names need not match in this block. CritOnUse holds bdFullCrit,
    /// GainArmor holds bdElephantArmorBoost, and KillEliteFrenzy further down holds bdNoCooldowns.
    /// The folder part of each string has to be taken from the real asset location, not guessed
    /// from the field name.
    /// </summary>
    public static string bdFullCrit = "RoR2/Base/CritOnUse/bdFullCrit.asset";
    public static string bdElephantArmorBoost = "RoR2/Base/GainArmor/bdElephantArmorBoost.asset";
    public static string bdBugWings = "RoR2/Base/Jetpack/bdBugWings.asset";
    public static string bdLifeSteal = "RoR2/Base/LifestealOnHit/bdLifeSteal.asset";
    public static string bdTeamWarCry = "RoR2/Base/TeamWarCry/bdTeamWarCry.asset";
    public static string bdTonicBuff = "RoR2/Base/Tonic/bdTonicBuff.asset";
    public static string bdPermanentCurse = "RoR2/Base/EclipseRun/bdPermanentCurse.asset";
    public static string bdPulverizeBuildup = "RoR2/Base/ArmorReductionOnHit/bdPulverizeBuildup.asset";
    public static string bdPulverized = "RoR2/Base/ArmorReductionOnHit/bdPulverized.asset";
    public static string bdAttackSpeedOnCrit = "RoR2/Base/AttackSpeedOnCrit/bdAttackSpeedOnCrit.asset";
    public static string bdDeathMark = "RoR2/Base/DeathMark/bdDeathMark.asset";
    /// <summary>
    /// Keys ending in Cooldown and Ready come in pairs from the same folder, as with ElementalRings
    /// here and later BearVoid, ElementalRingVoid, ImmuneToDebuff, LowHealthOrbSpawner and
    /// SprintDamage. The two halves of a pair are separate fields with separate strings.
    /// </summary>
    public static string bdElementalRingsCooldown = "RoR2/Base/ElementalRings/bdElementalRingsCooldown.asset";
    public static string bdElementalRingsReady = "RoR2/Base/ElementalRings/bdElementalRingsReady.asset";
    public static string bdEnergized = "RoR2/Base/EnergizedOnEquipmentUse/bdEnergized.asset";
    public static string bdFallBootsCooldown = "RoR2/Base/FallBoots/bdFallBootsCooldown.asset";
    public static string bdNoCooldowns = "RoR2/Base/KillEliteFrenzy/bdNoCooldowns.asset";
    public static string bdLaserTurbineKillCharge = "RoR2/Base/LaserTurbine/bdLaserTurbineKillCharge.asset";
    /// <summary>
    /// LunarSkillReplacements holds two keys, and their order here does not follow alphabetical
    /// order of file names. The class is not sorted within a folder, so look entries up by field
    /// name rather than by position.
    /// </summary>
    public static string bdLunarSecondaryRoot = "RoR2/Base/LunarSkillReplacements/bdLunarSecondaryRoot.asset";
    public static string bdLunarDetonationCharge = "RoR2/Base/LunarSkillReplacements/bdLunarDetonationCharge.asset";
    public static string bdMedkitHeal = "RoR2/Base/Medkit/bdMedkitHeal.asset";
    public static string bdNovaOnLowHealthCooldown = "RoR2/Base/NovaOnLowHealth/bdNovaOnLowHealthCooldown.asset";
    public static string bdPhasingCooldown = "RoR2/Base/Phasing/bdPhasingCooldown.asset";
    public static string bdPowerBuff = "RoR2/Base/RandomDamageZone/bdPowerBuff.asset";
    public static string bdTeslaField = "RoR2/Base/ShockNearby/bdTeslaField.asset";
    public static string bdSlow60 = "RoR2/Base/SlowOnHit/bdSlow60.asset";
    public static string bdWhipBoost = "RoR2/Base/SprintOutOfCombat/bdWhipBoost.asset";
    public static string bdWarCryBuff = "RoR2/Base/WarCryOnMultiKill/bdWarCryBuff.asset";
    public static string bdWarbanner = "RoR2/Base/WardOnLevel/bdWarbanner.asset";
    /// <summary>
    /// The RoR2/DLC1/ keys begin here. Like Base, this group mixes owner folders such as VoidJailer
    /// with a Common folder. DLC1's common key, however, goes one level deeper, under Common/Buffs:
    /// bdBlinded resolves to RoR2/DLC1/Common/Buffs/bdBlinded.asset.
    /// </summary>
    public static string bdJailerSlow = "RoR2/DLC1/VoidJailer/bdJailerSlow.asset";
    public static string bdJailerTether = "RoR2/DLC1/VoidJailer/bdJailerTether.asset";
    public static string bdVoidRaidCrabWardWipeFog = "RoR2/DLC1/VoidRaidCrab/bdVoidRaidCrabWardWipeFog.asset";
    public static string bdVoidSurvivorCorruptMode = "RoR2/DLC1/VoidSurvivor/bdVoidSurvivorCorruptMode.asset";
    public static string bdBlinded = "RoR2/DLC1/Common/Buffs/bdBlinded.asset";
    public static string bdEliteEarth = "RoR2/DLC1/EliteEarth/bdEliteEarth.asset";
    public static string bdEliteVoid = "RoR2/DLC1/EliteVoid/bdEliteVoid.asset";
    public static string bdBearVoidCooldown = "RoR2/DLC1/BearVoid/bdBearVoidCooldown.asset";
    public static string bdBearVoidReady = "RoR2/DLC1/BearVoid/bdBearVoidReady.asset";
    /// <summary>
    /// The folder BleedOnHitVoid holds bdFracture. As with many Base item folders, the two names
    /// share nothing, so the folder has to be written out in full.
    /// </summary>
    public static string bdFracture = "RoR2/DLC1/BleedOnHitVoid/bdFracture.asset";
    public static string bdElementalRingVoidCooldown = "RoR2/DLC1/ElementalRingVoid/bdElementalRingVoidCooldown.asset";
    public static string bdElementalRingVoidReady = "RoR2/DLC1/ElementalRingVoid/bdElementalRingVoidReady.asset";
    public static string bdExplodeOnDeathVoidHiddenCooldown = "RoR2/DLC1/ExplodeOnDeathVoid/bdExplodeOnDeathVoidHiddenCooldown.asset";
    public static string bdImmuneToDebuffCooldown = "RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuffCooldown.asset";
    public static string bdImmuneToDebuffReady = "RoR2/DLC1/ImmuneToDebuff/bdImmuneToDebuffReady.asset";
    public static string bdKillMoveSpeed = "RoR2/DLC1/MoveSpeedOnKill/bdKillMoveSpeed.asset";
    public static string bdMushroomVoidActive = "RoR2/DLC1/MushroomVoid/bdMushroomVoidActive.asset";
    public static string bdOutOfCombatArmorBuff = "RoR2/DLC1/OutOfCombatArmor/bdOutOfCombatArmorBuff.asset";
    public static string bdPermanentDebuff = "RoR2/DLC1/PermanentDebuffOnHit/bdPermanentDebuff.asset";
    public static string bdPrimarySkillShurikenBuff = "RoR2/DLC1/PrimarySkillShuriken/bdPrimarySkillShurikenBuff.asset";
    public static string bdStrongerBurn = "RoR2/DLC1/StrengthenBurn/bdStrongerBurn.asset";
    /// <summary>
    /// Under RoR2/DLC2/ some keys sit directly in the DLC folder with no subfolder. For example,
    /// bdAmputate is RoR2/DLC2/bdAmputate.asset, which is one folder shallower than the Base keys.
    /// Code that splits these paths cannot count on a fixed number of segments.
    /// </summary>
    public static string bdAmputate = "RoR2/DLC2/bdAmputate.asset";
    public static string bdAttackSpeedPerNearbyAllyOrEnemyBuff = "RoR2/DLC2/bdAttackSpeedPerNearbyAllyOrEnemyBuff.asset";
    public static string bdBeadArmor = "RoR2/DLC2/bdBeadArmor.asset";
    public static string bdBoostAllStatsBuff = "RoR2/DLC2/bdBoostAllStatsBuff.asset";
    public static string bdDisableAllSkills = "RoR2/DLC2/bdDisableAllSkills.asset";
    public static string bdElusiveAntlersBuff = "RoR2/DLC2/bdElusiveAntlersBuff.asset";
    public static string bdExtraBossMissile = "RoR2/DLC2/bdExtraBossMissile.asset";
    public static string bdHiddenRejectAllDamage = "RoR2/DLC2/bdHiddenRejectAllDamage.asset";
    public static string bdSojournVehicle = "RoR2/DLC2/bdSojournVehicle.asset";
    /// <summary>
    /// bdBoosted, bdboostedFireEffect and bdboostedFrostEffect differ in the case of the letter
    /// after bd, and the field names follow the strings. Keep each spelling exactly as written,
    /// because a case-sensitive comparison would treat Boosted and boosted as different keys.
    /// </summary>
    public static string bdBoosted = "RoR2/DLC2/Chef/Buffs/bdBoosted.asset";
    public static string bdboostedFireEffect = "RoR2/DLC2/Chef/Buffs/bdboostedFireEffect.asset";
    public static string bdboostedFrostEffect = "RoR2/DLC2/Chef/Buffs/bdboostedFrostEffect.asset";
    public static string bdCookingChilled = "RoR2/DLC2/Chef/Buffs/bdCookingChilled.asset";
    public static string bdCookingChopped = "RoR2/DLC2/Chef/Buffs/bdCookingChopped.asset";
    public static string bdCookingOiled = "RoR2/DLC2/Chef/Buffs/bdCookingOiled.asset";
    public static string bdCookingRoasted = "RoR2/DLC2/Chef/Buffs/bdCookingRoasted.asset";
    public static string bdCookingRolled = "RoR2/DLC2/Chef/Buffs/bdCookingRolled.asset";
    public static string bdCookingRolling = "RoR2/DLC2/Chef/Buffs/bdCookingRolling.asset";
    public static string bdCookingSearing = "RoR2/DLC2/Chef/Buffs/bdCookingSearing.asset";
    /// <summary>
    /// bdOiled sits in Chef/ itself, while bdCookingOiled sits in Chef/Buffs/. Two keys with
    /// similar names can therefore differ by a whole folder, and the two strings are not
    /// interchangeable.
    /// </summary>
    public static string bdOiled = "RoR2/DLC2/Chef/bdOiled.asset";
    public static string bdFreezeImmune = "RoR2/DLC2/Chef/bdFreezeImmune.asset";
    public static string bdFrost = "RoR2/DLC2/Chef/bdFrost.asset";
    public static string bdChildFrolicCooldown = "RoR2/DLC2/Child/bdChildFrolicCooldown.asset";
    public static string bdCorruptionFesters = "RoR2/DLC2/CorruptionSpike/bdCorruptionFesters.asset";
    public static string bdWeakenedBeating = "RoR2/DLC2/CorruptionSpike/bdWeakenedBeating.asset";
    /// <summary>
    /// This key's file name is all lower case and is kept that way. Renaming the field would leave
    /// the key unchanged, but editing the string changes which asset the key points to.
    /// </summary>
    public static string bdlunarruin = "RoR2/DLC2/FalseSon/bdlunarruin.asset";
    public static string bdTamperingASAndArmorBonus = "RoR2/DLC2/FalseSon/bdTamperingASAndArmorBonus.asset";
    public static string bdTamperingMSAndHRBonus = "RoR2/DLC2/FalseSon/bdTamperingMSAndHRBonus.asset";
    public static string bdEnergizedCore = "RoR2/DLC2/FalseSon/bdEnergizedCore.asset";
    /// <summary>
    /// The Seeker keys use three different depths. ChakraBuff and RevitalizeBuff each add a folder
    /// between Seeker and the file, while the keys from bdPalmBlastHiddenArmor down sit in Seeker/
    /// directly.
    /// </summary>
    public static string bdChakraBuff = "RoR2/DLC2/Seeker/ChakraBuff/bdChakraBuff.asset";
    public static string bdRevitalizeBuff = "RoR2/DLC2/Seeker/RevitalizeBuff/bdRevitalizeBuff.asset";
    public static string bdSeekerRevivedOnce = "RoR2/DLC2/Seeker/RevitalizeBuff/bdSeekerRevivedOnce.asset";
    public static string bdPalmBlastHiddenArmor = "RoR2/DLC2/Seeker/bdPalmBlastHiddenArmor.asset";
    public static string bdSeekerAnimaBuff = "RoR2/DLC2/Seeker/bdSeekerAnimaBuff.asset";
    public static string bdSoulFatigue = "RoR2/DLC2/Seeker/bdSoulFatigue.asset";
    public static string bdSoulSurge = "RoR2/DLC2/Seeker/bdSoulSurge.asset";
    public static string bdSojournHealing = "RoR2/DLC2/Seeker/bdSojournHealing.asset";
    public static string bdAurelioniteBlessing = "RoR2/DLC2/Elites/EliteAurelionite/bdAurelioniteBlessing.asset";
    public static string bdEliteAurelionite = "RoR2/DLC2/Elites/EliteAurelionite/bdEliteAurelionite.asset";
    public static string bdEliteBead = "RoR2/DLC2/Elites/EliteBead/bdEliteBead.asset";
    public static string bdEliteBeadCorruption = "RoR2/DLC2/Elites/EliteBead/bdEliteBeadCorruption.asset";
    public static string bdEliteBeadThorns = "RoR2/DLC2/Elites/EliteBead/bdEliteBeadThorns.asset";
    public static string bdHealAndReviveRegenBuff = "RoR2/DLC2/HealAndRevive/bdHealAndReviveRegenBuff.asset";
    /// <summary>
    /// These three keys return to the DLC2 root after deeper Elites and HealAndRevive folders. This
    /// confirms that entries are grouped loosely rather than sorted by path.
    /// </summary>
    public static string bdGeodeBuff = "RoR2/DLC2/bdGeodeBuff.asset";
    public static string bdExtraLifeBuff = "RoR2/DLC2/bdExtraLifeBuff.asset";
    public static string bdSoulCost = "RoR2/DLC2/bdSoulCost.asset";
    /// <summary>
    /// DLC2 item keys use an Items layer before their own folder. For example,
    /// RoR2/DLC2/Items/DelayedDamage/bdDelayedDamageBuff.asset is one level deeper than the Base
    /// item folders such as Base/DeathMark.
    /// </summary>
    public static string bdDelayedDamageBuff = "RoR2/DLC2/Items/DelayedDamage/bdDelayedDamageBuff.asset";
    public static string bdDelayedDamageDebuff = "RoR2/DLC2/Items/DelayedDamage/bdDelayedDamageDebuff.asset";
    public static string bdExtraStatsOnLevelUpBuff = "RoR2/DLC2/Items/ExtraStatsOnLevelUp/bdExtraStatsOnLevelUpBuff.asset";
    public static string bdIncreaseDamageBuff = "RoR2/DLC2/Items/IncreaseDamageOnMultiKill/bdIncreaseDamageBuff.asset";
    /// <summary>
    /// All five KnockBackHitEnemies keys share one folder, even though two of the file names say
    /// KnockUp rather than KnockBack. The folder is part of each string and cannot be inferred from
    /// the name.
    /// </summary>
    public static string bdKnockBackActiveWindow = "RoR2/DLC2/Items/KnockBackHitEnemies/bdKnockBackActiveWindow.asset";
    public static string bdKnockBackAvailable = "RoR2/DLC2/Items/KnockBackHitEnemies/bdKnockBackAvailable.asset";
    public static string bdKnockBackUnavailable = "RoR2/DLC2/Items/KnockBackHitEnemies/bdKnockBackUnavailable.asset";
    public static string bdKnockUpHitEnemies = "RoR2/DLC2/Items/KnockBackHitEnemies/bdKnockUpHitEnemies.asset";
    public static string bdKnockUpHitEnemiesJuggleCount = "RoR2/DLC2/Items/KnockBackHitEnemies/bdKnockUpHitEnemiesJuggleCount.asset";
    public static string bdFreeUnlocks = "RoR2/DLC2/Items/OnLevelUpFreeUnlock/bdFreeUnlocks.asset";
    public static string bdStunAndPierceBuff = "RoR2/DLC2/Items/StunAndPierce/bdStunAndPierceBuff.asset";
    public static string bdTeleportOnLowHealth = "RoR2/DLC2/Items/TeleportOnLowHealth/bdTeleportOnLowHealth.asset";
    public static string bdTeleportOnLowHealthActive = "RoR2/DLC2/Items/TeleportOnLowHealth/bdTeleportOnLowHealthActive.asset";
    public static string bdTeleportOnLowHealthCooldown = "RoR2/DLC2/Items/TeleportOnLowHealth/bdTeleportOnLowHealthCooldown.asset";
    public static string bdTeleportOnLowHealthVictim = "RoR2/DLC2/Items/TeleportOnLowHealth/bdTeleportOnLowHealthVictim.asset";
    /// <summary>
    /// The RoR2/DLC3/ keys start here. The next two keys use the folder Drone Tech, which contains
    /// a space. The space is part of the key, so it has to survive unchanged wherever these strings
    /// are stored, split, joined or compared.
    /// </summary>
    public static string bdDrifterHoardLuck = "RoR2/DLC3/Drifter/bdDrifterHoardLuck.asset";
    public static string bdStimShot = "RoR2/DLC3/Drone Tech/bdStimShot.asset";
    public static string bdHealNovaRegen = "RoR2/DLC3/Drone Tech/bdHealNovaRegen.asset";
    public static string bdCleanupExecute = "RoR2/DLC3/Drones/bdCleanupExecute.asset";
    public static string bdJailed = "RoR2/DLC3/Drones/bdJailed.asset";
    public static string bdUnderclock = "RoR2/DLC3/SolusHeart/bdUnderclock.asset";
    public static string bdSlow10Stacking = "RoR2/DLC3/VultureHunter/bdSlow10Stacking.asset";
    public static string bdVultureRoot = "RoR2/DLC3/VultureHunter/bdVultureRoot.asset";
    /// <summary>
    /// DLC3 gathers many keys in one Buffs folder placed directly under the DLC. That is one level
    /// shallower than DLC1's Common/Buffs, so the same-looking suffix is at different depths in the
    /// two trees.
    /// </summary>
    public static string bdAccelerant = "RoR2/DLC3/Buffs/bdAccelerant.asset";
    public static string bdAccelerantIgnited = "RoR2/DLC3/Buffs/bdAccelerantIgnited.asset";
    public static string bdBrittle = "RoR2/DLC3/Buffs/bdBrittle.asset";
    public static string bdDrifterCleanupArmor = "RoR2/DLC3/Buffs/bdDrifterCleanupArmor.asset";
    public static string bdDrifterFallProtection = "RoR2/DLC3/Buffs/bdDrifterFallProtection.asset";
    public static string bdDroneArmor = "RoR2/DLC3/Buffs/bdDroneArmor.asset";
    public static string bdElectrocuted = "RoR2/DLC3/Buffs/bdElectrocuted.asset";
    public static string bdElectrocutioner = "RoR2/DLC3/Buffs/bdElectrocutioner.asset";
    public static string bdGravitySlow = "RoR2/DLC3/Buffs/bdGravitySlow.asset";
    public static string bdIgnoreInventoryDisable = "RoR2/DLC3/Buffs/bdIgnoreInventoryDisable.asset";
    public static string bdInventoryDisable = "RoR2/DLC3/Buffs/bdInventoryDisable.asset";
    public static string bdNanoBug = "RoR2/DLC3/Buffs/bdNanoBug.asset";
    public static string bdNoGravity = "RoR2/DLC3/Buffs/bdNoGravity.asset";
    public static string bdPowerCubeBuff = "RoR2/DLC3/Buffs/bdPowerCubeBuff.asset";
    public static string bdPowerOrbBuff = "RoR2/DLC3/Buffs/bdPowerOrbBuff.asset";
    public static string bdPowerPyramidBuff = "RoR2/DLC3/Buffs/bdPowerPyramidBuff.asset";
    public static string bdShieldTankDamage = "RoR2/DLC3/Buffs/bdShieldTankDamage.asset";
    public static string bdSolusWingInvulnerability = "RoR2/DLC3/Buffs/bdSolusWingInvulnerability.asset";
    public static string bdSolusWingWeakpointDestroyed = "RoR2/DLC3/Buffs/bdSolusWingWeakpointDestroyed.asset";
    public static string bdSureProc = "RoR2/DLC3/Buffs/bdSureProc.asset";
    public static string bdTaunted = "RoR2/DLC3/Buffs/bdTaunted.asset";
    public static string bdTinkerJitter = "RoR2/DLC3/Buffs/bdTinkerJitter.asset";
    /// <summary>
    /// Four keys differ only in their colour suffix, and each one names its own asset. Replacing
    /// the suffix in one string points at a sibling file in the same folder.
    /// </summary>
    public static string bdTrashToTreasureGreen = "RoR2/DLC3/Buffs/bdTrashToTreasureGreen.asset";
    public static string bdTrashToTreasureRed = "RoR2/DLC3/Buffs/bdTrashToTreasureRed.asset";
    public static string bdTrashToTreasureWhite = "RoR2/DLC3/Buffs/bdTrashToTreasureWhite.asset";
    public static string bdTrashToTreasureYellow = "RoR2/DLC3/Buffs/bdTrashToTreasureYellow.asset";
    public static string bdUntargetable = "RoR2/DLC3/Buffs/bdUntargetable.asset";
    public static string bdCollectiveShareBuff = "RoR2/DLC3/Collective/bdCollectiveShareBuff.asset";
    public static string bdEliteCollective = "RoR2/DLC3/Collective/bdEliteCollective.asset";
    public static string bdParrying = "RoR2/DLC3/Parry/bdParrying.asset";
    /// <summary>
    /// DLC3 items repeat the DLC2 Items layer. For example, bdCritChanceAndDamage lives in
    /// Items/CritAtLowerElevation, a folder whose name shares no words with the file.
    /// </summary>
    public static string bdCritChanceAndDamage = "RoR2/DLC3/Items/CritAtLowerElevation/bdCritChanceAndDamage.asset";
    public static string bdSharedSuffering = "RoR2/DLC3/Items/SharedSuffering/bdSharedSuffering.asset";
    public static string bdSharedSufferingStock = "RoR2/DLC3/Items/SharedSuffering/bdSharedSufferingStock.asset";
    public static string bdSharedSufferingStockEmpty = "RoR2/DLC3/Items/SharedSuffering/bdSharedSufferingStockEmpty.asset";
    public static string bdConductive = "RoR2/DLC3/Items/ShockDamageAura/bdConductive.asset";
    public static string bdShockDamageEnergized = "RoR2/DLC3/Items/ShockDamageAura/bdShockDamageEnergized.asset";
    public static string bdSpeedOnPickup = "RoR2/DLC3/Items/SpeedOnPickup/bdSpeedOnPickup.asset";
    public static string bdYummyStew = "RoR2/DLC3/Items/Stew/bdYummyStew.asset";
    public static string bdTransferDebuffOnHit = "RoR2/DLC3/Items/TransferDebuffOnHit/bdTransferDebuffOnHit.asset";
    public static string bdTransferingItem = "RoR2/DLC3/Items/TransferDebuffOnHit/bdTransferingItem.asset";
    public static string bdUltimateMealBoost = "RoR2/DLC3/Items/UltimateMeal/bdUltimateMealBoost.asset";
    public static string bdUltimateMealDecaying = "RoR2/DLC3/Items/UltimateMeal/bdUltimateMealDecaying.asset";
    /// <summary>
    /// The RoR2/DLC4/ keys start with owner folders (Acolyte, Enforcer, LilReaper) and then move to
    /// a shared Buffs folder, the same layout DLC3 uses.
    /// </summary>
    public static string bdDisableRegen = "RoR2/DLC4/Acolyte/bdDisableRegen.asset";
    public static string bdAcoStealBackHealthBuff = "RoR2/DLC4/Acolyte/bdAcoStealBackHealthBuff.asset";
    public static string bdAcoAttackSpeed = "RoR2/DLC4/Acolyte/bdAcoAttackSpeed.asset";
    public static string bdAcolyteSoul = "RoR2/DLC4/Acolyte/bdAcolyteSoul.asset";
    public static string bdHaunted = "RoR2/DLC4/Acolyte/bdHaunted.asset";
    public static string bdMissedParry = "RoR2/DLC4/Enforcer/bdMissedParry.asset";
    public static string bdReaperLifeSteal = "RoR2/DLC4/LilReaper/bdReaperLifeSteal.asset";
    public static string bdBogSlow = "RoR2/DLC4/Buffs/bdBogSlow.asset";
    public static string bdBrutal = "RoR2/DLC4/Buffs/bdBrutal.asset";
    public static string bdContract = "RoR2/DLC4/Buffs/bdContract.asset";
    public static string bdContractCompleted = "RoR2/DLC4/Buffs/bdContractCompleted.asset";
    public static string bdCrowdControlBuff = "RoR2/DLC4/Buffs/bdCrowdControlBuff.asset";
    public static string bdCursedBookReadyForSacrifice = "RoR2/DLC4/Buffs/bdCursedBookReadyForSacrifice.asset";
    public static string bdDamageReduction = "RoR2/DLC4/Buffs/bdDamageReduction.asset";
    public static string bdDisableDefenses = "RoR2/DLC4/Buffs/bdDisableDefenses.asset";
    public static string bdDreadFogDangerCooldown = "RoR2/DLC4/Buffs/bdDreadFogDangerCooldown.asset";
    public static string bdEthereal = "RoR2/DLC4/Buffs/bdEthereal.asset";
    public static string bdKineticArmor = "RoR2/DLC4/Buffs/bdKineticArmor.asset";
    public static string bdLaserCycloneCounter = "RoR2/DLC4/Buffs/bdLaserCycloneCounter.asset";
    public static string bdLynxPoison = "RoR2/DLC4/Buffs/bdLynxPoison.asset";
    public static string bdMalignantAttraction = "RoR2/DLC4/Buffs/bdMalignantAttraction.asset";
    public static string bdMalignantAttractionActive = "RoR2/DLC4/Buffs/bdMalignantAttractionActive.asset";
    /// <summary>
    /// The three MidasTouch keys (Ready, Frozen and Cooldown) share the Buffs folder, unlike the
    /// Cooldown/Ready pairs elsewhere, which each have a dedicated folder.
    /// </summary>
    public static string bdMidasTouchReady = "RoR2/DLC4/Buffs/bdMidasTouchReady.asset";
    public static string bdMidasTouchFrozen = "RoR2/DLC4/Buffs/bdMidasTouchFrozen.asset";
    public static string bdMidasTouchCooldown = "RoR2/DLC4/Buffs/bdMidasTouchCooldown.asset";
    public static string bdMinorArmorBuff = "RoR2/DLC4/Buffs/bdMinorArmorBuff.asset";
    public static string bdMoveSpeedOverrideBuff = "RoR2/DLC4/Buffs/bdMoveSpeedOverrideBuff.asset";
    public static string bdNoTeleportOut = "RoR2/DLC4/Buffs/bdNoTeleportOut.asset";
    public static string bdPheromoneExhaustion = "RoR2/DLC4/Buffs/bdPheromoneExhaustion.asset";
    public static string bdReaperHealthReductionDebuff = "RoR2/DLC4/Buffs/bdReaperHealthReductionDebuff.asset";
    public static string bdReaperSiphonTarget = "RoR2/DLC4/Buffs/bdReaperSiphonTarget.asset";
    public static string bdReapingBuff = "RoR2/DLC4/Buffs/bdReapingBuff.asset";
    public static string bdRetribution = "RoR2/DLC4/Buffs/bdRetribution.asset";
    public static string bdSneakyBuff = "RoR2/DLC4/Buffs/bdSneakyBuff.asset";
    public static string bdSoulStolen = "RoR2/DLC4/Buffs/bdSoulStolen.asset";
    public static string bdSprintDamageSpeed = "RoR2/DLC4/Buffs/bdSprintDamageSpeed.asset";
    public static string bdTearGasBerserk = "RoR2/DLC4/Buffs/bdTearGasBerserk.asset";
    public static string bdVengeanceAvatar = "RoR2/DLC4/Buffs/bdVengeanceAvatar.asset";
    public static string bdEliteDeath = "RoR2/DLC4/EliteDeath/bdEliteDeath.asset";
    public static string bdSmallSoulCost = "RoR2/DLC4/ShrineCompulsion/bdSmallSoulCost.asset";
    /// <summary>
    /// Catastrophes holds two keys whose names share no common stem. Grouping here follows folders,
    /// not name patterns.
    /// </summary>
    public static string bdEliteDeathAffixOnExpire = "RoR2/DLC4/Catastrophes/bdEliteDeathAffixOnExpire.asset";
    public static string bdPromoteStygianWhenHurt = "RoR2/DLC4/Catastrophes/bdPromoteStygianWhenHurt.asset";
    public static string bdWakeTarget = "RoR2/DLC4/Wake/bdWakeTarget.asset";
    public static string bdSoulBranded = "RoR2/DLC4/CasuticPheromones/bdSoulBranded.asset";
    public static string bdLowHealthOrbSpawnerCooldown = "RoR2/DLC4/LowHealthOrbSpawner/bdLowHealthOrbSpawnerCooldown.asset";
    public static string bdLowHealthOrbSpawnerReady = "RoR2/DLC4/LowHealthOrbSpawner/bdLowHealthOrbSpawnerReady.asset";
    /// <summary>
    /// RechargeableJump holds bdRechargeableExtraJump and bdRechargeableExtraJumpCounter. The
    /// second string is the first plus a suffix, so a prefix match on the file name would hit both.
    /// </summary>
    public static string bdRechargeableExtraJump = "RoR2/DLC4/RechargeableJump/bdRechargeableExtraJump.asset";
    public static string bdRechargeableExtraJumpCounter = "RoR2/DLC4/RechargeableJump/bdRechargeableExtraJumpCounter.asset";
    public static string bdSprintDamageCooldown = "RoR2/DLC4/SprintDamage/bdSprintDamageCooldown.asset";
    public static string bdSprintDamageReady = "RoR2/DLC4/SprintDamage/bdSprintDamageReady.asset";
    public static string bdVengefulRage = "RoR2/DLC4/VengefulSpirit/bdVengefulRage.asset";
    public static string bdOutOfTPRadius = "RoR2/DLC4/OutOfTPRadius/bdOutOfTPRadius.asset";
    /// <summary>
    /// The field name and file name are used exactly as they stand in the path. The folder repeats
    /// the stem of the file name, as most DLC4 item folders here do.
    /// </summary>
    public static string bdWeakAssHamstringJumpReduction = "RoR2/DLC4/WeakAssHamstring/bdWeakAssHamstringJumpReduction.asset";
    public static string bdMushShotCharge = "RoR2/DLC4/MushShot/bdMushShotCharge.asset";
    public static string bdWispOnKillCounter = "RoR2/DLC4/WispOnKill/bdWispOnKillCounter.asset";
    /// <summary>
    /// The CursedBook folder under DLC4 holds three keys. A folder with the same name appears again
    /// under Junk_DLC4 at the end of the class.
    /// </summary>
    public static string bdClarity = "RoR2/DLC4/CursedBook/bdClarity.asset";
    public static string bdSacrificeRitualMarked = "RoR2/DLC4/CursedBook/bdSacrificeRitualMarked.asset";
    public static string bdTeamInvisibility = "RoR2/DLC4/CursedBook/bdTeamInvisibility.asset";
    /// <summary>
    /// Keys under RoR2/Junk/ follow the Base layout, with one file at the group root (bdDeafened)
    /// and the rest in a Common subfolder.
    /// </summary>
    public static string bdDeafened = "RoR2/Junk/bdDeafened.asset";
    public static string bdBodyArmor = "RoR2/Junk/Common/bdBodyArmor.asset";
    public static string bdEngiTeamShield = "RoR2/Junk/Common/bdEngiTeamShield.asset";
    public static string bdEnrageAncientWisp = "RoR2/Junk/Common/bdEnrageAncientWisp.asset";
    public static string bdGoldEmpowered = "RoR2/Junk/Common/bdGoldEmpowered.asset";
    public static string bdIgnoreFallDamage = "RoR2/Junk/Common/bdIgnoreFallDamage.asset";
    public static string bdLightningShield = "RoR2/Junk/Common/bdLightningShield.asset";
    public static string bdLoaderOvercharged = "RoR2/Junk/Common/bdLoaderOvercharged.asset";
    public static string bdLoaderPylonPowered = "RoR2/Junk/Common/bdLoaderPylonPowered.asset";
    public static string bdMeatRegenBoost = "RoR2/Junk/Common/bdMeatRegenBoost.asset";
    public static string bdSlow30 = "RoR2/Junk/Common/bdSlow30.asset";
    /// <summary>
    /// bdEliteEcho sits at the Junk root, while bdEliteSecretSpeed uses its own top folder,
    /// Junk_DLC1. The underscore is part of one folder name, not a separator between two folders.
    /// </summary>
    public static string bdEliteEcho = "RoR2/Junk/bdEliteEcho.asset";
    public static string bdEliteSecretSpeed = "RoR2/Junk_DLC1/bdEliteSecretSpeed.asset";
    /// <summary>
    /// AchievementRewardTest is a top-level folder directly under RoR2, alongside Base and the DLC
    /// folders. It holds only this one key.
    /// </summary>
    public static string bdAchievementRewardTest = "RoR2/AchievementRewardTest/bdAchievementRewardTest.asset";
    /// <summary>
    /// Junk_DLC4/Buffs mirrors the layout of DLC4/Buffs. Similar names in the two trees, such as
    /// bdTearGasBerserk and bdTearGasHidden, still point into different top folders.
    /// </summary>
    public static string bdAgingDebuff = "RoR2/Junk_DLC4/Buffs/bdAgingDebuff.asset";
    public static string bdChapterBurstBuff = "RoR2/Junk_DLC4/Buffs/bdChapterBurstBuff.asset";
    public static string bdDreadShrineCooldown = "RoR2/Junk_DLC4/Buffs/bdDreadShrineCooldown.asset";
    public static string bdDreadShrineDamage = "RoR2/Junk_DLC4/Buffs/bdDreadShrineDamage.asset";
    public static string bdDreadShrineHealth = "RoR2/Junk_DLC4/Buffs/bdDreadShrineHealth.asset";
    public static string bdDreadShrineSpeed = "RoR2/Junk_DLC4/Buffs/bdDreadShrineSpeed.asset";
    public static string bdEnforcerEmpoweredShot = "RoR2/Junk_DLC4/Buffs/bdEnforcerEmpoweredShot.asset";
    public static string bdErode = "RoR2/Junk_DLC4/Buffs/bdErode.asset";
    public static string bdErodeArmor = "RoR2/Junk_DLC4/Buffs/bdErodeArmor.asset";
    public static string bdKillTheReaper = "RoR2/Junk_DLC4/Buffs/bdKillTheReaper.asset";
    public static string bdReaperVictim = "RoR2/Junk_DLC4/Buffs/bdReaperVictim.asset";
    public static string bdSiphon = "RoR2/Junk_DLC4/Buffs/bdSiphon.asset";
    public static string bdTearGasHidden = "RoR2/Junk_DLC4/Buffs/bdTearGasHidden.asset";
    /// <summary>
    /// The last key uses Junk_DLC4/CursedBook, a folder name also found under DLC4. Only the top
    /// folder separates bdCursedBookBuff from the DLC4 CursedBook keys such as bdClarity.
    /// </summary>
    public static string bdCursedBookBuff = "RoR2/Junk_DLC4/CursedBook/bdCursedBookBuff.asset";
}
