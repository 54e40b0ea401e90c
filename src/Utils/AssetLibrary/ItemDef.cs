/*
 * Holds one string per item asset: its path under the "RoR2/" root, ending in ".asset", with
 * forward slashes and no leading slash. The class only stores the strings, with no methods,
 * lookups or checks, so it never opens or validates a path, and callers pass a field's value
 * wherever a path is needed. The fields are grouped by the path's second segment (Base, CU8, DLC1
 * to DLC4, then the Junk folders), and a few out-of-group entries sit at the end. The using
 * directive brings in System so the String type name resolves.
 */
using System;

namespace RainstormRefinery.Utils.AssetLibrary;
/// <summary>
/// Being static, the class cannot be instantiated and every member is reached as ItemDef.Name. The
/// runtime runs all of the field initializers before the first read of any field. The fields are
/// static, not const or readonly. So they cannot appear in switch case labels or attribute
/// arguments. Code in other assemblies reads the current string at run time rather than a copy
/// baked in at compile time. Any code can assign a field, and every later reader sees the new
/// value. Each path is written out in full, because the folder layout varies too much to build one
/// from the field name.
/// </summary>
public static class ItemDef
{
    /// <summary>
    /// Karma sits one folder deeper than most Base entries, under "Brother/Karma", so it does not
    /// follow the "RoR2/Base/&lt;Name&gt;/&lt;Name&gt;.asset" shape of the fields that follow it.
    /// It is also placed ahead of AdaptiveArmor rather than in name order.
    /// </summary>
    public static String Karma                                     = "RoR2/Base/Brother/Karma/Karma.asset";
    /// <summary>
    /// This is the common Base shape: root, "Base", a folder named after the item, then the same
    /// name plus ".asset". For AdaptiveArmor that gives "RoR2/Base/" + "AdaptiveArmor" + "/" +
    /// "AdaptiveArmor" + ".asset". Most of the fields down to WardOnLevel follow it, but not all
    /// do, so check each literal before assuming the pattern.
    /// </summary>
    public static String AdaptiveArmor                             = "RoR2/Base/AdaptiveArmor/AdaptiveArmor.asset";
    public static String AlienHead                                 = "RoR2/Base/AlienHead/AlienHead.asset";
    public static String ArmorPlate                                = "RoR2/Base/ArmorPlate/ArmorPlate.asset";
    public static String ArmorReductionOnHit                       = "RoR2/Base/ArmorReductionOnHit/ArmorReductionOnHit.asset";
    public static String ArtifactKey                               = "RoR2/Base/ArtifactKey/ArtifactKey.asset";
    public static String AttackSpeedOnCrit                         = "RoR2/Base/AttackSpeedOnCrit/AttackSpeedOnCrit.asset";
    public static String AutoCastEquipment                         = "RoR2/Base/AutoCastEquipment/AutoCastEquipment.asset";
    public static String Bandolier                                 = "RoR2/Base/Bandolier/Bandolier.asset";
    public static String BarrierOnKill                             = "RoR2/Base/BarrierOnKill/BarrierOnKill.asset";
    public static String BarrierOnOverHeal                         = "RoR2/Base/BarrierOnOverHeal/BarrierOnOverHeal.asset";
    public static String Bear                                      = "RoR2/Base/Bear/Bear.asset";
    public static String BeetleGland                               = "RoR2/Base/BeetleGland/BeetleGland.asset";
    public static String Behemoth                                  = "RoR2/Base/Behemoth/Behemoth.asset";
    public static String BleedOnHit                                = "RoR2/Base/BleedOnHit/BleedOnHit.asset";
    public static String BleedOnHitAndExplode                      = "RoR2/Base/BleedOnHitAndExplode/BleedOnHitAndExplode.asset";
    public static String BonusGoldPackOnKill                       = "RoR2/Base/BonusGoldPackOnKill/BonusGoldPackOnKill.asset";
    public static String BoostAttackSpeed                          = "RoR2/Base/BoostAttackSpeed/BoostAttackSpeed.asset";
    public static String BoostDamage                               = "RoR2/Base/BoostDamage/BoostDamage.asset";
    public static String BoostEquipmentRecharge                    = "RoR2/Base/BoostEquipmentRecharge/BoostEquipmentRecharge.asset";
    public static String BoostHp                                   = "RoR2/Base/BoostHp/BoostHp.asset";
    public static String BossDamageBonus                           = "RoR2/Base/BossDamageBonus/BossDamageBonus.asset";
    public static String BounceNearby                              = "RoR2/Base/BounceNearby/BounceNearby.asset";
    public static String CaptainDefenseMatrix                      = "RoR2/Base/CaptainDefenseMatrix/CaptainDefenseMatrix.asset";
    public static String ChainLightning                            = "RoR2/Base/ChainLightning/ChainLightning.asset";
    public static String Clover                                    = "RoR2/Base/Clover/Clover.asset";
    public static String CrippleWardOnLevel                        = "RoR2/Base/CrippleWardOnLevel/CrippleWardOnLevel.asset";
    public static String CritGlasses                               = "RoR2/Base/CritGlasses/CritGlasses.asset";
    public static String Crowbar                                   = "RoR2/Base/Crowbar/Crowbar.asset";
    public static String CutHp                                     = "RoR2/Base/CutHp/CutHp.asset";
    public static String Dagger                                    = "RoR2/Base/Dagger/Dagger.asset";
    public static String DeathMark                                 = "RoR2/Base/DeathMark/DeathMark.asset";
    public static String DrizzlePlayerHelper                       = "RoR2/Base/DrizzlePlayerHelper/DrizzlePlayerHelper.asset";
    /// <summary>
    /// FireRing and IceRing share one folder, "ElementalRings", whose name matches neither field.
    /// Their file stems still equal the field names. Putting either name into the usual Base shape
    /// would give a folder that none of these paths uses.
    /// </summary>
    public static String FireRing                                  = "RoR2/Base/ElementalRings/FireRing.asset";
    public static String IceRing                                   = "RoR2/Base/ElementalRings/IceRing.asset";
    public static String EnergizedOnEquipmentUse                   = "RoR2/Base/EnergizedOnEquipmentUse/EnergizedOnEquipmentUse.asset";
    public static String EquipmentMagazine                         = "RoR2/Base/EquipmentMagazine/EquipmentMagazine.asset";
    public static String ExecuteLowHealthElite                     = "RoR2/Base/ExecuteLowHealthElite/ExecuteLowHealthElite.asset";
    public static String ExplodeOnDeath                            = "RoR2/Base/ExplodeOnDeath/ExplodeOnDeath.asset";
    public static String ExtraLife                                 = "RoR2/Base/ExtraLife/ExtraLife.asset";
    /// <summary>
    /// ExtraLifeConsumed lives in the same "ExtraLife" folder as ExtraLife, with only the file stem
    /// differing. The same pairing, where one name has a "Consumed" suffix and shares its folder
    /// with the other, recurs later for the void extra life, fragile damage bonus, healing potion,
    /// regenerating scrap, lower priced chests, teleport on low health, low health orb spawner and
    /// most CursedBook pages.
    /// </summary>
    public static String ExtraLifeConsumed                         = "RoR2/Base/ExtraLife/ExtraLifeConsumed.asset";
    public static String FallBoots                                 = "RoR2/Base/FallBoots/FallBoots.asset";
    public static String Feather                                   = "RoR2/Base/Feather/Feather.asset";
    public static String FireballsOnHit                            = "RoR2/Base/FireballsOnHit/FireballsOnHit.asset";
    public static String Firework                                  = "RoR2/Base/Firework/Firework.asset";
    public static String FlatHealth                                = "RoR2/Base/FlatHealth/FlatHealth.asset";
    public static String FocusConvergence                          = "RoR2/Base/FocusConvergence/FocusConvergence.asset";
    public static String Ghost                                     = "RoR2/Base/Ghost/Ghost.asset";
    public static String GhostOnKill                               = "RoR2/Base/GhostOnKill/GhostOnKill.asset";
    public static String GoldOnHit                                 = "RoR2/Base/GoldOnHit/GoldOnHit.asset";
    /// <summary>
    /// HeadHunter follows the plain Base shape. Only the spacing before its equals sign differs
    /// from its neighbours, and that whitespace has no effect on the value.
    /// </summary>
    public static String HeadHunter                               = "RoR2/Base/HeadHunter/HeadHunter.asset";
    public static String HealOnCrit                                = "RoR2/Base/HealOnCrit/HealOnCrit.asset";
    public static String HealthDecay                               = "RoR2/Base/HealthDecay/HealthDecay.asset";
    public static String HealWhileSafe                             = "RoR2/Base/HealWhileSafe/HealWhileSafe.asset";
    public static String Hoof                                      = "RoR2/Base/Hoof/Hoof.asset";
    public static String Icicle                                    = "RoR2/Base/Icicle/Icicle.asset";
    public static String IgniteOnKill                              = "RoR2/Base/IgniteOnKill/IgniteOnKill.asset";
    public static String IncreaseHealing                           = "RoR2/Base/IncreaseHealing/IncreaseHealing.asset";
    public static String Infusion                                  = "RoR2/Base/Infusion/Infusion.asset";
    public static String InvadingDoppelganger                      = "RoR2/Base/InvadingDoppelganger/InvadingDoppelganger.asset";
    public static String JumpBoost                                 = "RoR2/Base/JumpBoost/JumpBoost.asset";
    public static String KillEliteFrenzy                           = "RoR2/Base/KillEliteFrenzy/KillEliteFrenzy.asset";
    public static String Knurl                                     = "RoR2/Base/Knurl/Knurl.asset";
    public static String LaserTurbine                              = "RoR2/Base/LaserTurbine/LaserTurbine.asset";
    public static String LevelBonus                                = "RoR2/Base/LevelBonus/LevelBonus.asset";
    public static String LightningStrikeOnHit                      = "RoR2/Base/LightningStrikeOnHit/LightningStrikeOnHit.asset";
    public static String LunarBadLuck                              = "RoR2/Base/LunarBadLuck/LunarBadLuck.asset";
    public static String LunarDagger                               = "RoR2/Base/LunarDagger/LunarDagger.asset";
    /// <summary>
    /// The four lunar skill replacement fields share the "LunarSkillReplacements" folder rather
    /// than each having its own folder. In each one the file stem equals the field name.
    /// LunarTrinket, just after them, goes back to the one-folder-per-item shape.
    /// </summary>
    public static String LunarPrimaryReplacement                   = "RoR2/Base/LunarSkillReplacements/LunarPrimaryReplacement.asset";
    public static String LunarSecondaryReplacement                 = "RoR2/Base/LunarSkillReplacements/LunarSecondaryReplacement.asset";
    public static String LunarSpecialReplacement                   = "RoR2/Base/LunarSkillReplacements/LunarSpecialReplacement.asset";
    public static String LunarUtilityReplacement                   = "RoR2/Base/LunarSkillReplacements/LunarUtilityReplacement.asset";
    public static String LunarTrinket                              = "RoR2/Base/LunarTrinket/LunarTrinket.asset";
    public static String Medkit                                    = "RoR2/Base/Medkit/Medkit.asset";
    public static String MinHealthPercentage                       = "RoR2/Base/MinHealthPercentage/MinHealthPercentage.asset";
    public static String MinionLeash                               = "RoR2/Base/MinionLeash/MinionLeash.asset";
    public static String Missile                                   = "RoR2/Base/Missile/Missile.asset";
    public static String MonsoonPlayerHelper                       = "RoR2/Base/MonsoonPlayerHelper/MonsoonPlayerHelper.asset";
    public static String MonstersOnShrineUse                       = "RoR2/Base/MonstersOnShrineUse/MonstersOnShrineUse.asset";
    public static String Mushroom                                  = "RoR2/Base/Mushroom/Mushroom.asset";
    public static String NearbyDamageBonus                         = "RoR2/Base/NearbyDamageBonus/NearbyDamageBonus.asset";
    public static String NovaOnHeal                                = "RoR2/Base/NovaOnHeal/NovaOnHeal.asset";
    public static String NovaOnLowHealth                           = "RoR2/Base/NovaOnLowHealth/NovaOnLowHealth.asset";
    public static String ParentEgg                                 = "RoR2/Base/ParentEgg/ParentEgg.asset";
    public static String Pearl                                     = "RoR2/Base/Pearl/Pearl.asset";
    public static String PercentMaxHealth                          = "RoR2/Base/PercentMaxHealth/PercentMaxHealth.asset";
    public static String PersonalShield                            = "RoR2/Base/PersonalShield/PersonalShield.asset";
    public static String Phasing                                   = "RoR2/Base/Phasing/Phasing.asset";
    public static String Plant                                     = "RoR2/Base/Plant/Plant.asset";
    public static String RandomDamageZone                          = "RoR2/Base/RandomDamageZone/RandomDamageZone.asset";
    public static String RepeatHeal                                = "RoR2/Base/RepeatHeal/RepeatHeal.asset";
    public static String RoboBallBuddy                             = "RoR2/Base/RoboBallBuddy/RoboBallBuddy.asset";
    /// <summary>
    /// The four Base scrap fields share a single "Scrap" folder, and the colour is part of each
    /// file stem. The suppressed variants further down use a separate "ScrapVoid" folder under
    /// DLC1, not this one.
    /// </summary>
    public static String ScrapGreen                                = "RoR2/Base/Scrap/ScrapGreen.asset";
    public static String ScrapRed                                  = "RoR2/Base/Scrap/ScrapRed.asset";
    public static String ScrapWhite                                = "RoR2/Base/Scrap/ScrapWhite.asset";
    public static String ScrapYellow                               = "RoR2/Base/Scrap/ScrapYellow.asset";
    public static String SecondarySkillMagazine                    = "RoR2/Base/SecondarySkillMagazine/SecondarySkillMagazine.asset";
    public static String Seed                                      = "RoR2/Base/Seed/Seed.asset";
    public static String ShieldOnly                                = "RoR2/Base/ShieldOnly/ShieldOnly.asset";
    public static String ShinyPearl                                = "RoR2/Base/ShinyPearl/ShinyPearl.asset";
    public static String ShockNearby                               = "RoR2/Base/ShockNearby/ShockNearby.asset";
    public static String SiphonOnLowHealth                         = "RoR2/Base/SiphonOnLowHealth/SiphonOnLowHealth.asset";
    public static String SlowOnHit                                 = "RoR2/Base/SlowOnHit/SlowOnHit.asset";
    public static String SprintArmor                               = "RoR2/Base/SprintArmor/SprintArmor.asset";
    public static String SprintBonus                               = "RoR2/Base/SprintBonus/SprintBonus.asset";
    public static String SprintOutOfCombat                         = "RoR2/Base/SprintOutOfCombat/SprintOutOfCombat.asset";
    public static String SprintWisp                                = "RoR2/Base/SprintWisp/SprintWisp.asset";
    public static String Squid                                     = "RoR2/Base/Squid/Squid.asset";
    public static String StickyBomb                                = "RoR2/Base/StickyBomb/StickyBomb.asset";
    public static String StunChanceOnHit                           = "RoR2/Base/StunChanceOnHit/StunChanceOnHit.asset";
    public static String Syringe                                   = "RoR2/Base/Syringe/Syringe.asset";
    public static String Talisman                                  = "RoR2/Base/Talisman/Talisman.asset";
    public static String TeamSizeDamageBonus                       = "RoR2/Base/TeamSizeDamageBonus/TeamSizeDamageBonus.asset";
    public static String TeleportWhenOob                           = "RoR2/Base/TeleportWhenOob/TeleportWhenOob.asset";
    public static String Thorns                                    = "RoR2/Base/Thorns/Thorns.asset";
    public static String TitanGoldDuringTP                         = "RoR2/Base/TitanGoldDuringTP/TitanGoldDuringTP.asset";
    public static String TonicAffliction                           = "RoR2/Base/TonicAffliction/TonicAffliction.asset";
    public static String Tooth                                     = "RoR2/Base/Tooth/Tooth.asset";
    public static String TPHealingNova                             = "RoR2/Base/TPHealingNova/TPHealingNova.asset";
    public static String TreasureCache                             = "RoR2/Base/TreasureCache/TreasureCache.asset";
    public static String UseAmbientLevel                           = "RoR2/Base/UseAmbientLevel/UseAmbientLevel.asset";
    public static String UtilitySkillMagazine                      = "RoR2/Base/UtilitySkillMagazine/UtilitySkillMagazine.asset";
    public static String WarCryOnMultiKill                         = "RoR2/Base/WarCryOnMultiKill/WarCryOnMultiKill.asset";
    public static String WardOnLevel                               = "RoR2/Base/WardOnLevel/WardOnLevel.asset";
    /// <summary>
    /// This is the only entry under "CU8". Its folder, "Harness", is shorter than the field and
    /// file name LemurianHarness, so the folder cannot be derived from the field name.
    /// </summary>
    public static String LemurianHarness                           = "RoR2/CU8/Harness/LemurianHarness.asset";
    /// <summary>
    /// VoidmanPassiveItem starts the DLC1 group. Its folder is "VoidSurvivor", not the field name.
    /// DLC1 paths have no "Items" segment, unlike the DLC2 and DLC3 groups below.
    /// </summary>
    public static String VoidmanPassiveItem                        = "RoR2/DLC1/VoidSurvivor/VoidmanPassiveItem.asset";
    /// <summary>
    /// GummyCloneIdentifier sits in a folder named "GummyClone", the field name minus its last
    /// word, so this path also breaks the folder-equals-name shape.
    /// </summary>
    public static String GummyCloneIdentifier                      = "RoR2/DLC1/GummyClone/GummyCloneIdentifier.asset";
    public static String AttackSpeedAndMoveSpeed                   = "RoR2/DLC1/AttackSpeedAndMoveSpeed/AttackSpeedAndMoveSpeed.asset";
    public static String BearVoid                                  = "RoR2/DLC1/BearVoid/BearVoid.asset";
    public static String BleedOnHitVoid                            = "RoR2/DLC1/BleedOnHitVoid/BleedOnHitVoid.asset";
    public static String ChainLightningVoid                        = "RoR2/DLC1/ChainLightningVoid/ChainLightningVoid.asset";
    public static String CloverVoid                                = "RoR2/DLC1/CloverVoid/CloverVoid.asset";
    public static String ConvertCritChanceToCritDamage             = "RoR2/DLC1/ConvertCritChanceToCritDamage/ConvertCritChanceToCritDamage.asset";
    public static String CritDamage                                = "RoR2/DLC1/CritDamage/CritDamage.asset";
    public static String CritGlassesVoid                           = "RoR2/DLC1/CritGlassesVoid/CritGlassesVoid.asset";
    /// <summary>
    /// DroneWeapons and the three fields after it share the "DroneWeapons" folder, and only the
    /// file stem changes. DroneWeaponsDisplay1 and DroneWeaponsDisplay2 differ from each other by
    /// one trailing digit, which appears both in the field names and in the file stems.
    /// </summary>
    public static String DroneWeapons                              = "RoR2/DLC1/DroneWeapons/DroneWeapons.asset";
    public static String DroneWeaponsBoost                         = "RoR2/DLC1/DroneWeapons/DroneWeaponsBoost.asset";
    public static String DroneWeaponsDisplay1                      = "RoR2/DLC1/DroneWeapons/DroneWeaponsDisplay1.asset";
    public static String DroneWeaponsDisplay2                      = "RoR2/DLC1/DroneWeapons/DroneWeaponsDisplay2.asset";
    /// <summary>
    /// ElementalRingVoid has its own folder matching its name, unlike FireRing and IceRing, which
    /// share "ElementalRings" in the Base group. A search for ring paths by folder name has to
    /// cover both spellings.
    /// </summary>
    public static String ElementalRingVoid                         = "RoR2/DLC1/ElementalRingVoid/ElementalRingVoid.asset";
    public static String EquipmentMagazineVoid                     = "RoR2/DLC1/EquipmentMagazineVoid/EquipmentMagazineVoid.asset";
    public static String ExplodeOnDeathVoid                        = "RoR2/DLC1/ExplodeOnDeathVoid/ExplodeOnDeathVoid.asset";
    /// <summary>
    /// ExtraLifeVoid and ExtraLifeVoidConsumed share the "ExtraLifeVoid" folder, mirroring the
    /// ExtraLife pair in Base but under DLC1.
    /// </summary>
    public static String ExtraLifeVoid                             = "RoR2/DLC1/ExtraLifeVoid/ExtraLifeVoid.asset";
    public static String ExtraLifeVoidConsumed                     = "RoR2/DLC1/ExtraLifeVoid/ExtraLifeVoidConsumed.asset";
    public static String FragileDamageBonus                        = "RoR2/DLC1/FragileDamageBonus/FragileDamageBonus.asset";
    public static String FragileDamageBonusConsumed                = "RoR2/DLC1/FragileDamageBonus/FragileDamageBonusConsumed.asset";
    public static String FreeChest                                 = "RoR2/DLC1/FreeChest/FreeChest.asset";
    public static String GoldOnHurt                                = "RoR2/DLC1/GoldOnHurt/GoldOnHurt.asset";
    public static String HalfAttackSpeedHalfCooldowns              = "RoR2/DLC1/HalfAttackSpeedHalfCooldowns/HalfAttackSpeedHalfCooldowns.asset";
    public static String HalfSpeedDoubleHealth                     = "RoR2/DLC1/HalfSpeedDoubleHealth/HalfSpeedDoubleHealth.asset";
    public static String HealingPotion                             = "RoR2/DLC1/HealingPotion/HealingPotion.asset";
    public static String HealingPotionConsumed                     = "RoR2/DLC1/HealingPotion/HealingPotionConsumed.asset";
    public static String ImmuneToDebuff                            = "RoR2/DLC1/ImmuneToDebuff/ImmuneToDebuff.asset";
    public static String LunarSun                                  = "RoR2/DLC1/LunarSun/LunarSun.asset";
    public static String MinorConstructOnKill                      = "RoR2/DLC1/MinorConstructOnKill/MinorConstructOnKill.asset";
    public static String MissileVoid                               = "RoR2/DLC1/MissileVoid/MissileVoid.asset";
    public static String MoreMissile                               = "RoR2/DLC1/MoreMissile/MoreMissile.asset";
    public static String MoveSpeedOnKill                           = "RoR2/DLC1/MoveSpeedOnKill/MoveSpeedOnKill.asset";
    public static String MushroomVoid                              = "RoR2/DLC1/MushroomVoid/MushroomVoid.asset";
    public static String OutOfCombatArmor                          = "RoR2/DLC1/OutOfCombatArmor/OutOfCombatArmor.asset";
    public static String PermanentDebuffOnHit                      = "RoR2/DLC1/PermanentDebuffOnHit/PermanentDebuffOnHit.asset";
    public static String PrimarySkillShuriken                      = "RoR2/DLC1/PrimarySkillShuriken/PrimarySkillShuriken.asset";
    public static String RandomEquipmentTrigger                    = "RoR2/DLC1/RandomEquipmentTrigger/RandomEquipmentTrigger.asset";
    public static String RandomlyLunar                             = "RoR2/DLC1/RandomlyLunar/RandomlyLunar.asset";
    public static String RegeneratingScrap                         = "RoR2/DLC1/RegeneratingScrap/RegeneratingScrap.asset";
    public static String RegeneratingScrapConsumed                 = "RoR2/DLC1/RegeneratingScrap/RegeneratingScrapConsumed.asset";
    /// <summary>
    /// The three suppressed scrap fields share "ScrapVoid", a folder whose name matches none of
    /// them. Only white, green and red have a suppressed entry here. ScrapYellow has no counterpart
    /// in this list, so code that maps each scrap field to a suppressed one must handle a missing
    /// match for it.
    /// </summary>
    public static String ScrapGreenSuppressed                      = "RoR2/DLC1/ScrapVoid/ScrapGreenSuppressed.asset";
    public static String ScrapRedSuppressed                        = "RoR2/DLC1/ScrapVoid/ScrapRedSuppressed.asset";
    public static String ScrapWhiteSuppressed                      = "RoR2/DLC1/ScrapVoid/ScrapWhiteSuppressed.asset";
    public static String SlowOnHitVoid                             = "RoR2/DLC1/SlowOnHitVoid/SlowOnHitVoid.asset";
    public static String StrengthenBurn                            = "RoR2/DLC1/StrengthenBurn/StrengthenBurn.asset";
    public static String TreasureCacheVoid                         = "RoR2/DLC1/TreasureCacheVoid/TreasureCacheVoid.asset";
    /// <summary>
    /// VoidMegaCrabItem sits directly under "RoR2/DLC1/" with no item folder, so it has one segment
    /// fewer than its DLC1 neighbours.
    /// </summary>
    public static String VoidMegaCrabItem                          = "RoR2/DLC1/VoidMegaCrabItem.asset";
    /// <summary>
    /// DLC2 paths add an "Items" segment after the DLC folder. For this field that gives
    /// "RoR2/DLC2/Items/" followed by the item folder and file. A DLC2 path built with the DLC1
    /// shape would lack that segment.
    /// </summary>
    public static String AttackSpeedPerNearbyAllyOrEnemy           = "RoR2/DLC2/Items/AttackSpeedPerNearbyAllyOrEnemy/AttackSpeedPerNearbyAllyOrEnemy.asset";
    public static String BarrageOnBoss                             = "RoR2/DLC2/Items/BarrageOnBoss/BarrageOnBoss.asset";
    /// <summary>
    /// BoostAllStats under DLC2 is a separate entry from AllStatBoost under DLC4. The two names use
    /// the same words in a different order, so each must be referenced by its exact field name.
    /// </summary>
    public static String BoostAllStats                             = "RoR2/DLC2/Items/BoostAllStats/BoostAllStats.asset";
    public static String DelayedDamage                             = "RoR2/DLC2/Items/DelayedDamage/DelayedDamage.asset";
    public static String ExtraShrineItem                           = "RoR2/DLC2/Items/ExtraShrineItem/ExtraShrineItem.asset";
    public static String ExtraStatsOnLevelUp                       = "RoR2/DLC2/Items/ExtraStatsOnLevelUp/ExtraStatsOnLevelUp.asset";
    public static String IncreaseDamageOnMultiKill                 = "RoR2/DLC2/Items/IncreaseDamageOnMultiKill/IncreaseDamageOnMultiKill.asset";
    public static String IncreasePrimaryDamage                     = "RoR2/DLC2/Items/IncreasePrimaryDamage/IncreasePrimaryDamage.asset";
    public static String ItemDropChanceOnKill                      = "RoR2/DLC2/Items/ItemDropChanceOnKill/ItemDropChanceOnKill.asset";
    /// <summary>
    /// KnockBackHitEnemies has a related entry, KnockBackHitEnemiesNoCooldown, under DLC4. That one
    /// sits at the DLC4 root with no folder, so the two paths differ in depth as well as in name.
    /// </summary>
    public static String KnockBackHitEnemies                       = "RoR2/DLC2/Items/KnockBackHitEnemies/KnockBackHitEnemies.asset";
    public static String LowerPricedChests                         = "RoR2/DLC2/Items/LowerPricedChests/LowerPricedChests.asset";
    /// <summary>
    /// LowerPricedChestsConsumed shares the "LowerPricedChests" folder with the field above it. The
    /// same holds for TeleportOnLowHealthConsumed below.
    /// </summary>
    public static String LowerPricedChestsConsumed                 = "RoR2/DLC2/Items/LowerPricedChests/LowerPricedChestsConsumed.asset";
    public static String MeteorAttackOnHighDamage                  = "RoR2/DLC2/Items/MeteorAttackOnHighDamage/MeteorAttackOnHighDamage.asset";
    public static String OnLevelUpFreeUnlock                       = "RoR2/DLC2/Items/OnLevelUpFreeUnlock/OnLevelUpFreeUnlock.asset";
    public static String SpeedBoostPickup                          = "RoR2/DLC2/Items/SpeedBoostPickup/SpeedBoostPickup.asset";
    public static String StunAndPierce                             = "RoR2/DLC2/Items/StunAndPierce/StunAndPierce.asset";
    public static String TeleportOnLowHealth                       = "RoR2/DLC2/Items/TeleportOnLowHealth/TeleportOnLowHealth.asset";
    public static String TeleportOnLowHealthConsumed               = "RoR2/DLC2/Items/TeleportOnLowHealth/TeleportOnLowHealthConsumed.asset";
    public static String TriggerEnemyDebuffs                       = "RoR2/DLC2/Items/TriggerEnemyDebuffs/TriggerEnemyDebuffs.asset";
    /// <summary>
    /// DLC3 keeps the "Items" segment used by DLC2. BarrierOnCooldown resolves to
    /// "RoR2/DLC3/Items/BarrierOnCooldown/BarrierOnCooldown.asset".
    /// </summary>
    public static String BarrierOnCooldown                         = "RoR2/DLC3/Items/BarrierOnCooldown/BarrierOnCooldown.asset";
    public static String BonusHealthBoost                          = "RoR2/DLC3/Items/BonusHealthBoost/BonusHealthBoost.asset";
    public static String CookedSteak                               = "RoR2/DLC3/Items/CookedSteak/CookedSteak.asset";
    public static String CritAtLowerElevation                      = "RoR2/DLC3/Items/CritAtLowerElevation/CritAtLowerElevation.asset";
    /// <summary>
    /// The folder here is "DestructibleSpawnerItem" while the file stem is "DestructibleSpawner",
    /// so the field name matches the file but not the folder.
    /// </summary>
    public static String DestructibleSpawner                       = "RoR2/DLC3/Items/DestructibleSpawnerItem/DestructibleSpawner.asset";
    /// <summary>
    /// DroneDynamiteDisplay is stored in the "DronesDropDynamite" folder of the next field, not in
    /// a folder of its own name. Its field is placed before DronesDropDynamite rather than after
    /// it.
    /// </summary>
    public static String DroneDynamiteDisplay                      = "RoR2/DLC3/Items/DronesDropDynamite/DroneDynamiteDisplay.asset";
    public static String DronesDropDynamite                        = "RoR2/DLC3/Items/DronesDropDynamite/DronesDropDynamite.asset";
    public static String DroneUpgradeHidden                        = "RoR2/DLC3/Items/DroneUpgradeHidden/DroneUpgradeHidden.asset";
    public static String Duplicator                                = "RoR2/DLC3/Items/Duplicator/Duplicator.asset";
    public static String ExtraEquipment                            = "RoR2/DLC3/Items/ExtraEquipment/ExtraEquipment.asset";
    public static String JumpDamageStrike                          = "RoR2/DLC3/Items/JumpDamageStrike/JumpDamageStrike.asset";
    /// <summary>
    /// This Junk field lives at "RoR2/DLC3/Items/Junk.asset" with no item folder. It is unrelated
    /// to the "RoR2/Junk/" folder used by the later group of fields, despite the shared word.
    /// </summary>
    public static String Junk                                      = "RoR2/DLC3/Items/Junk.asset";
    public static String MasterBattery                             = "RoR2/DLC3/Items/MasterBattery/MasterBattery.asset";
    public static String MasterCore                                = "RoR2/DLC3/Items/MasterCore/MasterCore.asset";
    public static String MoneyLoan                                 = "RoR2/DLC3/Items/MoneyLoan/MoneyLoan.asset";
    public static String PhysicsProjectile                         = "RoR2/DLC3/Items/PhysicsProjectile/PhysicsProjectile.asset";
    public static String PowerCube                                 = "RoR2/DLC3/Items/PowerCube/PowerCube.asset";
    public static String PowerOrbSphere                            = "RoR2/DLC3/Items/PowerOrbSphere/PowerOrbSphere.asset";
    public static String PowerPyramid                              = "RoR2/DLC3/Items/PowerPyramid/PowerPyramid.asset";
    public static String SharedSuffering                           = "RoR2/DLC3/Items/SharedSuffering/SharedSuffering.asset";
    public static String ShieldBooster                             = "RoR2/DLC3/Items/ShieldBooster/ShieldBooster.asset";
    public static String ShockDamageAura                           = "RoR2/DLC3/Items/ShockDamageAura/ShockDamageAura.asset";
    public static String SpeedOnPickup                             = "RoR2/DLC3/Items/SpeedOnPickup/SpeedOnPickup.asset";
    public static String StatsFromScrap                            = "RoR2/DLC3/Items/StatsFromScrap/StatsFromScrap.asset";
    public static String Stew                                      = "RoR2/DLC3/Items/Stew/Stew.asset";
    public static String TransferDebuffOnHit                       = "RoR2/DLC3/Items/TransferDebuffOnHit/TransferDebuffOnHit.asset";
    public static String UltimateMeal                              = "RoR2/DLC3/Items/UltimateMeal/UltimateMeal.asset";
    public static String WyrmOnHit                                 = "RoR2/DLC3/Items/WyrmOnHit/WyrmOnHit.asset";
    /// <summary>
    /// DLC4 drops the "Items" segment again, so its paths look like DLC1 ones. EliteDeathGhost sits
    /// in an "EliteDeath" folder, a shortened form of the field name.
    /// </summary>
    public static String EliteDeathGhost                           = "RoR2/DLC4/EliteDeath/EliteDeathGhost.asset";
    public static String AcolyteSoul                               = "RoR2/DLC4/AcolyteSoul/AcolyteSoul.asset";
    /// <summary>
    /// AllStatBoost sits directly under "RoR2/DLC4/" with no item folder, one segment shorter than
    /// most DLC4 neighbours.
    /// </summary>
    public static String AllStatBoost                              = "RoR2/DLC4/AllStatBoost.asset";
    public static String BoostCharacterScale                       = "RoR2/DLC4/BoostCharacterScale/BoostCharacterScale.asset";
    public static String ConvertHealingToAttackSpeed               = "RoR2/DLC4/ConvertHealingToAttackSpeed/ConvertHealingToAttackSpeed.asset";
    public static String BlightZone                                = "RoR2/DLC4/BlightZone/BlightZone.asset";
    /// <summary>
    /// The folder segment and the file stem here are spelled differently from each other. The
    /// string is kept exactly as written, and neither part can be produced from the field name.
    /// </summary>
    public static String CausticPheromones                         = "RoR2/DLC4/CasuticPheromones/CausticPheromones.asset";
    public static String DreamDemon                                = "RoR2/DLC4/DreamDemon/DreamDemon.asset";
    public static String GhostBlades                               = "RoR2/DLC4/GhostBlades/GhostBlades.asset";
    public static String GoldenGoose                               = "RoR2/DLC4/GoldenGoose/GoldenGoose.asset";
    public static String LowHealthOrbSpawner                       = "RoR2/DLC4/LowHealthOrbSpawner/LowHealthOrbSpawner.asset";
    /// <summary>
    /// LowHealthOrbSpawnerConsumed shares the "LowHealthOrbSpawner" folder with the field above,
    /// following the same Consumed pairing as elsewhere.
    /// </summary>
    public static String LowHealthOrbSpawnerConsumed               = "RoR2/DLC4/LowHealthOrbSpawner/LowHealthOrbSpawnerConsumed.asset";
    public static String RechargeableJump                          = "RoR2/DLC4/RechargeableJump/RechargeableJump.asset";
    public static String SanguineChalice                           = "RoR2/DLC4/SanguineChalice/SanguineChalice.asset";
    public static String SprintDamage                              = "RoR2/DLC4/SprintDamage/SprintDamage.asset";
    public static String VengefulSpirit                            = "RoR2/DLC4/VengefulSpirit/VengefulSpirit.asset";
    /// <summary>
    /// VengefulSpiritRageMode is stored in the "VengefulSpirit" folder of the previous field, so
    /// its folder matches only the leading part of its name.
    /// </summary>
    public static String VengefulSpiritRageMode                    = "RoR2/DLC4/VengefulSpirit/VengefulSpiritRageMode.asset";
    public static String VileCenser                                = "RoR2/DLC4/VileCenser/VileCenser.asset";
    public static String Doppelganger                              = "RoR2/DLC4/Doppelganger/Doppelganger.asset";
    public static String HelpWake                                  = "RoR2/DLC4/HelpWake/HelpWake.asset";
    public static String BarrierEnemiesOnKill                      = "RoR2/DLC4/BarrierEnemiesOnKill/BarrierEnemiesOnKill.asset";
    public static String Blindness                                 = "RoR2/DLC4/Blindness/Blindness.asset";
    public static String HexCurse                                  = "RoR2/DLC4/HexCurse/HexCurse.asset";
    public static String HexHaunting                               = "RoR2/DLC4/HexHaunting/HexHaunting.asset";
    public static String HexMountain                               = "RoR2/DLC4/HexMountain/HexMountain.asset";
    public static String IncreasedDifficulty                       = "RoR2/DLC4/IncreasedDifficulty/IncreasedDifficulty.asset";
    public static String LowerHealing                              = "RoR2/DLC4/LowerHealing/LowerHealing.asset";
    public static String Mimicry                                   = "RoR2/DLC4/Mimicry/Mimicry.asset";
    public static String OutOfTPRadius                             = "RoR2/DLC4/OutOfTPRadius/OutOfTPRadius.asset";
    public static String RandomDebuffOnInteract                    = "RoR2/DLC4/RandomDebuffOnInteract/RandomDebuffOnInteract.asset";
    public static String RoamingItemDisable                        = "RoR2/DLC4/RoamingItemDisable/RoamingItemDisable.asset";
    public static String ShareItemsWithEnemies                     = "RoR2/DLC4/ShareItemsWithEnemies/ShareItemsWithEnemies.asset";
    public static String SlipperyGround                            = "RoR2/DLC4/SlipperyGround/SlipperyGround.asset";
    public static String WeakAssHamstring                          = "RoR2/DLC4/WeakAssHamstring/WeakAssHamstring.asset";
    public static String HitOnJump                                 = "RoR2/DLC4/HitOnJump/HitOnJump.asset";
    public static String IgnoreMapZonesUntilRemoval                = "RoR2/DLC4/IgnoreMapZonesUntilRemoval/IgnoreMapZonesUntilRemoval.asset";
    /// <summary>
    /// KnockBackHitEnemiesNoCooldown sits at the DLC4 root with no folder. The similarly named
    /// KnockBackHitEnemies lives under "RoR2/DLC2/Items/KnockBackHitEnemies/", so the two cannot be
    /// told apart just by replacing the DLC segment.
    /// </summary>
    public static String KnockBackHitEnemiesNoCooldown             = "RoR2/DLC4/KnockBackHitEnemiesNoCooldown.asset";
    public static String MaxRegainableHealth                       = "RoR2/DLC4/MaxRegainableHealth/MaxRegainableHealth.asset";
    public static String MedusaShard                               = "RoR2/DLC4/MedusaShard/MedusaShard.asset";
    public static String MushShot                                  = "RoR2/DLC4/MushShot/MushShot.asset";
    public static String PageShredded                              = "RoR2/DLC4/PageShredded/PageShredded.asset";
    /// <summary>
    /// PassiveBigMan is another DLC4 entry with no item folder, like AllStatBoost and
    /// TrackEnemyDamageHidden.
    /// </summary>
    public static String PassiveBigMan                             = "RoR2/DLC4/PassiveBigMan.asset";
    public static String ReduceCharacterScale                      = "RoR2/DLC4/ReduceCharacterScale/ReduceCharacterScale.asset";
    /// <summary>
    /// The folder is "ReduceHP" while the file and field are "ReduceDamage". Nothing in the field
    /// name points to that folder, so the literal is the only source for it.
    /// </summary>
    public static String ReduceDamage                              = "RoR2/DLC4/ReduceHP/ReduceDamage.asset";
    public static String StealBackHealth                           = "RoR2/DLC4/StealBackHealth/StealBackHealth.asset";
    /// <summary>
    /// TrackEnemyDamageHidden sits at the DLC4 root with no folder of its own.
    /// </summary>
    public static String TrackEnemyDamageHidden                    = "RoR2/DLC4/TrackEnemyDamageHidden.asset";
    public static String UrchinOnDeath                             = "RoR2/DLC4/UrchinOnDeath/UrchinOnDeath.asset";
    public static String WakeHiddenOverlay                         = "RoR2/DLC4/WakeHiddenOverlay/WakeHiddenOverlay.asset";
    public static String WispOnKill                                = "RoR2/DLC4/WispOnKill/WispOnKill.asset";
    /// <summary>
    /// The fields from PageClarity to PageWarpGateConsumed all share "RoR2/DLC4/CursedBook/", and
    /// only the file stems differ. Seven page names each have a Consumed partner in the same
    /// folder, giving fourteen fields, and PageDie has a third entry below. Code that turns a page
    /// field into its Consumed field by appending the suffix to the file stem works for each of
    /// these seven but not for PageShredded or PageBlank, which live elsewhere.
    /// </summary>
    public static String PageClarity                               = "RoR2/DLC4/CursedBook/PageClarity.asset";
    public static String PageClarityConsumed                       = "RoR2/DLC4/CursedBook/PageClarityConsumed.asset";
    public static String PageDie                                   = "RoR2/DLC4/CursedBook/PageDie.asset";
    public static String PageDieConsumed                           = "RoR2/DLC4/CursedBook/PageDieConsumed.asset";
    /// <summary>
    /// PageDieCooldown is the only third variant among the CursedBook pages. Its suffix sits in the
    /// file stem just as "Consumed" does, in the same folder.
    /// </summary>
    public static String PageDieCooldown                           = "RoR2/DLC4/CursedBook/PageDieCooldown.asset";
    public static String PagePurify                                = "RoR2/DLC4/CursedBook/PagePurify.asset";
    public static String PagePurifyConsumed                        = "RoR2/DLC4/CursedBook/PagePurifyConsumed.asset";
    public static String PageSummonFeralToddlers                   = "RoR2/DLC4/CursedBook/PageSummonFeralToddlers.asset";
    public static String PageSummonFeralToddlersConsumed           = "RoR2/DLC4/CursedBook/PageSummonFeralToddlersConsumed.asset";
    public static String PageTeamInvisibility                      = "RoR2/DLC4/CursedBook/PageTeamInvisibility.asset";
    public static String PageTeamInvisibilityConsumed              = "RoR2/DLC4/CursedBook/PageTeamInvisibilityConsumed.asset";
    public static String PageUpgradeItem                           = "RoR2/DLC4/CursedBook/PageUpgradeItem.asset";
    public static String PageUpgradeItemConsumed                   = "RoR2/DLC4/CursedBook/PageUpgradeItemConsumed.asset";
    public static String PageWarpGate                              = "RoR2/DLC4/CursedBook/PageWarpGate.asset";
    public static String PageWarpGateConsumed                      = "RoR2/DLC4/CursedBook/PageWarpGateConsumed.asset";
    /// <summary>
    /// This group lives under the "Junk" folder at the root. SummonedEcho sits directly in that
    /// folder, while the other fields in the group each have a subfolder named after themselves.
    /// </summary>
    public static String SummonedEcho                              = "RoR2/Junk/SummonedEcho.asset";
    public static String AACannon                                  = "RoR2/Junk/AACannon/AACannon.asset";
    /// <summary>
    /// The field name carries a "28" suffix that does not appear in the path, which resolves to
    /// "RoR2/Junk/BurnNearby/BurnNearby.asset". A path built from this field name would not match
    /// that literal.
    /// </summary>
    public static String BurnNearby28                              = "RoR2/Junk/BurnNearby/BurnNearby.asset";
    public static String CooldownOnCrit                            = "RoR2/Junk/CooldownOnCrit/CooldownOnCrit.asset";
    public static String CritHeal                                  = "RoR2/Junk/CritHeal/CritHeal.asset";
    public static String Incubator                                 = "RoR2/Junk/Incubator/Incubator.asset";
    public static String MageAttunement                            = "RoR2/Junk/MageAttunement/MageAttunement.asset";
    public static String PlantOnHit                                = "RoR2/Junk/PlantOnHit/PlantOnHit.asset";
    public static String PlasmaCore                                = "RoR2/Junk/PlasmaCore/PlasmaCore.asset";
    public static String SkullCounter                              = "RoR2/Junk/SkullCounter/SkullCounter.asset";
    public static String TempestOnKill                             = "RoR2/Junk/TempestOnKill/TempestOnKill.asset";
    public static String WarCryOnCombat                            = "RoR2/Junk/WarCryOnCombat/WarCryOnCombat.asset";
    /// <summary>
    /// "Junk_DLC1" is a separate root folder from "Junk". EmpowerAlways sits in its own folder
    /// there, while the four fields after it share an extra "EmpowerItems" level.
    /// </summary>
    public static String EmpowerAlways                             = "RoR2/Junk_DLC1/EmpowerAlways/EmpowerAlways.asset";
    /// <summary>
    /// The four Empower fields nest one folder deeper than EmpowerAlways:
    /// "Junk_DLC1/EmpowerItems/&lt;Name&gt;/&lt;Name&gt;.asset". For EmpowerBuff that is five
    /// segments before the file, against four for EmpowerAlways.
    /// </summary>
    public static String EmpowerBuff                               = "RoR2/Junk_DLC1/EmpowerItems/EmpowerBuff/EmpowerBuff.asset";
    public static String EmpowerMagazine                           = "RoR2/Junk_DLC1/EmpowerItems/EmpowerMagazine/EmpowerMagazine.asset";
    public static String EmpowerOnKill                             = "RoR2/Junk_DLC1/EmpowerItems/EmpowerOnKill/EmpowerOnKill.asset";
    public static String EmpowerRefresh                            = "RoR2/Junk_DLC1/EmpowerItems/EmpowerRefresh/EmpowerRefresh.asset";
    /// <summary>
    /// LunarWings returns to the single-folder shape inside "Junk_DLC1", with no "EmpowerItems"
    /// level.
    /// </summary>
    public static String LunarWings                                = "RoR2/Junk_DLC1/LunarWings/LunarWings.asset";
    /// <summary>
    /// AchievementRewardTest sits in a folder directly under "RoR2/", with no DLC, Base or Junk
    /// segment. It appears after the Junk_DLC1 fields rather than in a group of its own.
    /// </summary>
    public static String AchievementRewardTest                     = "RoR2/AchievementRewardTest/AchievementRewardTest.asset";
    /// <summary>
    /// PageBlank lives under "Junk_DLC4/Page" rather than in the CursedBook folder that holds the
    /// other page fields, and it has no Consumed partner in this list.
    /// </summary>
    public static String PageBlank                                 = "RoR2/Junk_DLC4/Page/PageBlank.asset";
}
