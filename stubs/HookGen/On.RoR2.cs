// Stand-in for HookGen's MMHOOK On.* events for the game's RoR2 types (and root-namespace types): hook delegates and plain static events, nothing fires them.
namespace On
{
    public static class HereticInitialStateHelper
    {
        public delegate void orig_PrepareTransformation(global::HereticInitialStateHelper self);
        public delegate void hook_PrepareTransformation(orig_PrepareTransformation orig, global::HereticInitialStateHelper self);
        /// <summary>
        /// Every event in this stub is a plain field-like event, so adding a handler only stores
        /// the delegate and removing it only drops it. In the real MMHOOK assembly, the add
        /// accessor passes the handler to HookEndpointManager.Add, which detours the matching game
        /// method so the handler runs in its place with orig as the way back to the original. The
        /// remove accessor there undoes that detour. No game method is ever redirected here,
        /// whatever is subscribed.
        /// </summary>
        public static event hook_PrepareTransformation PrepareTransformation;
    }
    public static class PalmBlastProjectileController
    {
        public delegate bool orig_IncreaseCharactersHit(global::PalmBlastProjectileController self, bool isSpecialEnemy);
        public delegate bool hook_IncreaseCharactersHit(orig_IncreaseCharactersHit orig, global::PalmBlastProjectileController self, bool isSpecialEnemy);
        public static event hook_IncreaseCharactersHit IncreaseCharactersHit;
    }
}

namespace On.RoR2
{
    public static class AmmoPickup
    {
        public delegate void orig_OnTriggerStay(global::RoR2.AmmoPickup self, global::UnityEngine.Collider other);
        public delegate void hook_OnTriggerStay(orig_OnTriggerStay orig, global::RoR2.AmmoPickup self, global::UnityEngine.Collider other);
        public static event hook_OnTriggerStay OnTriggerStay;
    }
    public static class BarrageOnBossBehaviour
    {
        public delegate float orig_CalculateMissileDamage(global::RoR2.BarrageOnBossBehaviour self, global::RoR2.CharacterBody targetBody);
        public delegate float hook_CalculateMissileDamage(orig_CalculateMissileDamage orig, global::RoR2.BarrageOnBossBehaviour self, global::RoR2.CharacterBody targetBody);
        public static event hook_CalculateMissileDamage CalculateMissileDamage;
        public delegate global::RoR2.CharacterBody orig_FindTargetBody(global::RoR2.BarrageOnBossBehaviour self);
        public delegate global::RoR2.CharacterBody hook_FindTargetBody(orig_FindTargetBody orig, global::RoR2.BarrageOnBossBehaviour self);
        public static event hook_FindTargetBody FindTargetBody;
        public delegate void orig_FireMissile(global::RoR2.BarrageOnBossBehaviour self);
        public delegate void hook_FireMissile(orig_FireMissile orig, global::RoR2.BarrageOnBossBehaviour self);
        public static event hook_FireMissile FireMissile;
    }
    public static class BossGroup
    {
        public delegate void orig_DropRewards(global::RoR2.BossGroup self);
        public delegate void hook_DropRewards(orig_DropRewards orig, global::RoR2.BossGroup self);
        public static event hook_DropRewards DropRewards;
    }
    public static class CaptainSupplyDropController
    {
        public delegate void orig_UpdateSkillOverrides(global::RoR2.CaptainSupplyDropController self);
        public delegate void hook_UpdateSkillOverrides(orig_UpdateSkillOverrides orig, global::RoR2.CaptainSupplyDropController self);
        public static event hook_UpdateSkillOverrides UpdateSkillOverrides;
    }
    public static class CharacterBody
    {
        public delegate void orig_AddTimedBuffInternal(global::RoR2.CharacterBody self, global::RoR2.BuffDef buffDef, float duration, float totalDurationOverride);
        public delegate void hook_AddTimedBuffInternal(orig_AddTimedBuffInternal orig, global::RoR2.CharacterBody self, global::RoR2.BuffDef buffDef, float duration, float totalDurationOverride);
        public static event hook_AddTimedBuffInternal AddTimedBuffInternal;
        public delegate int orig_GetElusiveAntlersCurrentMaxStack(global::RoR2.CharacterBody self);
        public delegate int hook_GetElusiveAntlersCurrentMaxStack(orig_GetElusiveAntlersCurrentMaxStack orig, global::RoR2.CharacterBody self);
        public static event hook_GetElusiveAntlersCurrentMaxStack GetElusiveAntlersCurrentMaxStack;
        public delegate void orig_OnSkillActivated(global::RoR2.CharacterBody self, global::RoR2.GenericSkill skill);
        public delegate void hook_OnSkillActivated(orig_OnSkillActivated orig, global::RoR2.CharacterBody self, global::RoR2.GenericSkill skill);
        public static event hook_OnSkillActivated OnSkillActivated;
        public delegate void orig_OnSprintStart(global::RoR2.CharacterBody self);
        public delegate void hook_OnSprintStart(orig_OnSprintStart orig, global::RoR2.CharacterBody self);
        public static event hook_OnSprintStart OnSprintStart;
        public delegate void orig_OnSprintStop(global::RoR2.CharacterBody self);
        public delegate void hook_OnSprintStop(orig_OnSprintStop orig, global::RoR2.CharacterBody self);
        public static event hook_OnSprintStop OnSprintStop;
        public delegate void orig_OnTakeDamageServer(global::RoR2.CharacterBody self, global::RoR2.DamageReport damageReport);
        public delegate void hook_OnTakeDamageServer(orig_OnTakeDamageServer orig, global::RoR2.CharacterBody self, global::RoR2.DamageReport damageReport);
        public static event hook_OnTakeDamageServer OnTakeDamageServer;
        public delegate void orig_RecalculateStats(global::RoR2.CharacterBody self);
        public delegate void hook_RecalculateStats(orig_RecalculateStats orig, global::RoR2.CharacterBody self);
        public static event hook_RecalculateStats RecalculateStats;
        public delegate void orig_ReplaceSkillIfItemPresent(global::RoR2.CharacterBody self, global::RoR2.GenericSkill skill, global::RoR2.ItemIndex itemIndex, global::RoR2.Skills.SkillDef skillDef);
        public delegate void hook_ReplaceSkillIfItemPresent(orig_ReplaceSkillIfItemPresent orig, global::RoR2.CharacterBody self, global::RoR2.GenericSkill skill, global::RoR2.ItemIndex itemIndex, global::RoR2.Skills.SkillDef skillDef);
        public static event hook_ReplaceSkillIfItemPresent ReplaceSkillIfItemPresent;
        public delegate void orig_SetBuffCount(global::RoR2.CharacterBody self, global::RoR2.BuffIndex buffType, int newCount);
        public delegate void hook_SetBuffCount(orig_SetBuffCount orig, global::RoR2.CharacterBody self, global::RoR2.BuffIndex buffType, int newCount);
        public static event hook_SetBuffCount SetBuffCount;
        public static class CommonAssets
        {
            public delegate void orig_Load();
            public delegate void hook_Load(orig_Load orig);
            public static event hook_Load Load;
        }
    }
    public static class CharacterMaster
    {
        public delegate int orig_GetDeployableSameSlotLimit(global::RoR2.CharacterMaster self, global::RoR2.DeployableSlot slot);
        public delegate int hook_GetDeployableSameSlotLimit(orig_GetDeployableSameSlotLimit orig, global::RoR2.CharacterMaster self, global::RoR2.DeployableSlot slot);
        public static event hook_GetDeployableSameSlotLimit GetDeployableSameSlotLimit;
        public delegate void orig_OnBodyDeath(global::RoR2.CharacterMaster self, global::RoR2.CharacterBody body);
        public delegate void hook_OnBodyDeath(orig_OnBodyDeath orig, global::RoR2.CharacterMaster self, global::RoR2.CharacterBody body);
        public static event hook_OnBodyDeath OnBodyDeath;
        public delegate void orig_RespawnExtraLifeVoid(global::RoR2.CharacterMaster self);
        public delegate void hook_RespawnExtraLifeVoid(orig_RespawnExtraLifeVoid orig, global::RoR2.CharacterMaster self);
        public static event hook_RespawnExtraLifeVoid RespawnExtraLifeVoid;
        public delegate void orig_TryCloverVoidUpgrades(global::RoR2.CharacterMaster self);
        public delegate void hook_TryCloverVoidUpgrades(orig_TryCloverVoidUpgrades orig, global::RoR2.CharacterMaster self);
        public static event hook_TryCloverVoidUpgrades TryCloverVoidUpgrades;
    }
    public static class DeathRewards
    {
        public delegate void orig_OnKilledServer(global::RoR2.DeathRewards self, global::RoR2.DamageReport damageReport);
        public delegate void hook_OnKilledServer(orig_OnKilledServer orig, global::RoR2.DeathRewards self, global::RoR2.DamageReport damageReport);
        public static event hook_OnKilledServer OnKilledServer;
    }
    public static class DotController
    {
        public delegate void orig_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1(global::RoR2.DotController self, global::UnityEngine.GameObject attackerObject, float duration, global::RoR2.HurtBox hitHurtBox, global::RoR2.DotController.DotIndex dotIndex, float damageMultiplier, uint? maxStacksFromAttacker, float? totalDamage, global::RoR2.DotController.DotIndex? preUpgradeDotIndex);
        public delegate void hook_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1(orig_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1 orig, global::RoR2.DotController self, global::UnityEngine.GameObject attackerObject, float duration, global::RoR2.HurtBox hitHurtBox, global::RoR2.DotController.DotIndex dotIndex, float damageMultiplier, uint? maxStacksFromAttacker, float? totalDamage, global::RoR2.DotController.DotIndex? preUpgradeDotIndex);
        public static event hook_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1 AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1;
        public delegate void orig_InitDotCatalog();
        public delegate void hook_InitDotCatalog(orig_InitDotCatalog orig);
        public static event hook_InitDotCatalog InitDotCatalog;
    }
    public static class EquipmentSlot
    {
        public delegate bool orig_FireCommandMissile(global::RoR2.EquipmentSlot self);
        public delegate bool hook_FireCommandMissile(orig_FireCommandMissile orig, global::RoR2.EquipmentSlot self);
        public static event hook_FireCommandMissile FireCommandMissile;
        public delegate void orig_OnEquipmentExecuted(global::RoR2.EquipmentSlot self);
        public delegate void hook_OnEquipmentExecuted(orig_OnEquipmentExecuted orig, global::RoR2.EquipmentSlot self);
        public static event hook_OnEquipmentExecuted OnEquipmentExecuted;
        public delegate bool orig_PerformEquipmentAction(global::RoR2.EquipmentSlot self, global::RoR2.EquipmentDef equipmentDef);
        public delegate bool hook_PerformEquipmentAction(orig_PerformEquipmentAction orig, global::RoR2.EquipmentSlot self, global::RoR2.EquipmentDef equipmentDef);
        public static event hook_PerformEquipmentAction PerformEquipmentAction;
        public delegate void orig_UpdateTargets(global::RoR2.EquipmentSlot self, global::RoR2.EquipmentIndex targetingEquipmentIndex, bool userShouldAnticipateTarget);
        public delegate void hook_UpdateTargets(orig_UpdateTargets orig, global::RoR2.EquipmentSlot self, global::RoR2.EquipmentIndex targetingEquipmentIndex, bool userShouldAnticipateTarget);
        public static event hook_UpdateTargets UpdateTargets;
    }
    public static class FalseSonController
    {
        public delegate void orig_ctor(global::RoR2.FalseSonController self);
        public delegate void hook_ctor(orig_ctor orig, global::RoR2.FalseSonController self);
        public static event hook_ctor ctor;
    }
    public static class GenericSkill
    {
        public delegate void orig_ApplyAmmoPack(global::RoR2.GenericSkill self);
        public delegate void hook_ApplyAmmoPack(orig_ApplyAmmoPack orig, global::RoR2.GenericSkill self);
        public static event hook_ApplyAmmoPack ApplyAmmoPack;
    }
    public static class GlobalEventManager
    {
        public delegate bool orig_IsImmuneToFallDamage(global::RoR2.GlobalEventManager self, global::RoR2.CharacterBody body);
        public delegate bool hook_IsImmuneToFallDamage(orig_IsImmuneToFallDamage orig, global::RoR2.GlobalEventManager self, global::RoR2.CharacterBody body);
        public static event hook_IsImmuneToFallDamage IsImmuneToFallDamage;
        public delegate void orig_OnHitEnemy(global::RoR2.GlobalEventManager self, global::RoR2.DamageInfo damageInfo, global::UnityEngine.GameObject victim);
        public delegate void hook_OnHitEnemy(orig_OnHitEnemy orig, global::RoR2.GlobalEventManager self, global::RoR2.DamageInfo damageInfo, global::UnityEngine.GameObject victim);
        public static event hook_OnHitEnemy OnHitEnemy;
        public delegate void orig_ProcessHitEnemy(global::RoR2.GlobalEventManager self, global::RoR2.DamageInfo damageInfo, global::UnityEngine.GameObject victim);
        public delegate void hook_ProcessHitEnemy(orig_ProcessHitEnemy orig, global::RoR2.GlobalEventManager self, global::RoR2.DamageInfo damageInfo, global::UnityEngine.GameObject victim);
        public static event hook_ProcessHitEnemy ProcessHitEnemy;
    }
    public static class GravitatePickup
    {
        public delegate void orig_OnTriggerEnter(global::RoR2.GravitatePickup self, global::UnityEngine.Collider other);
        public delegate void hook_OnTriggerEnter(orig_OnTriggerEnter orig, global::RoR2.GravitatePickup self, global::UnityEngine.Collider other);
        public static event hook_OnTriggerEnter OnTriggerEnter;
    }
    public static class HealthComponent
    {
        public delegate float orig_GetBarrierDecayRate(global::RoR2.HealthComponent self);
        public delegate float hook_GetBarrierDecayRate(orig_GetBarrierDecayRate orig, global::RoR2.HealthComponent self);
        public static event hook_GetBarrierDecayRate GetBarrierDecayRate;
        public delegate global::RoR2.HealthComponent.HealthBarValues orig_GetHealthBarValues(global::RoR2.HealthComponent self);
        public delegate global::RoR2.HealthComponent.HealthBarValues hook_GetHealthBarValues(orig_GetHealthBarValues orig, global::RoR2.HealthComponent self);
        public static event hook_GetHealthBarValues GetHealthBarValues;
        public delegate float orig_GetShieldBoosterDamage(global::RoR2.HealthComponent self, int stack);
        public delegate float hook_GetShieldBoosterDamage(orig_GetShieldBoosterDamage orig, global::RoR2.HealthComponent self, int stack);
        public static event hook_GetShieldBoosterDamage GetShieldBoosterDamage;
        public delegate float orig_Heal(global::RoR2.HealthComponent self, float amount, global::RoR2.ProcChainMask procChainMask, bool nonRegen);
        public delegate float hook_Heal(orig_Heal orig, global::RoR2.HealthComponent self, float amount, global::RoR2.ProcChainMask procChainMask, bool nonRegen);
        public static event hook_Heal Heal;
        public delegate void orig_TakeDamageProcess(global::RoR2.HealthComponent self, global::RoR2.DamageInfo damageInfo);
        public delegate void hook_TakeDamageProcess(orig_TakeDamageProcess orig, global::RoR2.HealthComponent self, global::RoR2.DamageInfo damageInfo);
        public static event hook_TakeDamageProcess TakeDamageProcess;
    }
    public static class HelfireController
    {
        public delegate void orig_Awake(global::RoR2.HelfireController self);
        public delegate void hook_Awake(orig_Awake orig, global::RoR2.HelfireController self);
        public static event hook_Awake Awake;
    }
    public static class HoldoutZoneController
    {
        public delegate void orig_UpdateHealingNovas(global::RoR2.HoldoutZoneController self, bool isCharging);
        public delegate void hook_UpdateHealingNovas(orig_UpdateHealingNovas orig, global::RoR2.HoldoutZoneController self, bool isCharging);
        public static event hook_UpdateHealingNovas UpdateHealingNovas;
    }
    public static class Inventory
    {
        public delegate void orig_AddInfusionBonus(global::RoR2.Inventory self, uint value);
        public delegate void hook_AddInfusionBonus(orig_AddInfusionBonus orig, global::RoR2.Inventory self, uint value);
        public static event hook_AddInfusionBonus AddInfusionBonus;
        public delegate float orig_CalculateEquipmentCooldownScale(global::RoR2.Inventory self);
        public delegate float hook_CalculateEquipmentCooldownScale(orig_CalculateEquipmentCooldownScale orig, global::RoR2.Inventory self);
        public static event hook_CalculateEquipmentCooldownScale CalculateEquipmentCooldownScale;
        public delegate void orig_MyFixedUpdate(global::RoR2.Inventory self, float deltaTime);
        public delegate void hook_MyFixedUpdate(orig_MyFixedUpdate orig, global::RoR2.Inventory self, float deltaTime);
        public static event hook_MyFixedUpdate MyFixedUpdate;
        public static class TempItemsStorage
        {
            public delegate void orig_SyncStacksToDecay(ref global::RoR2.Inventory.TempItemsStorage self);
            public delegate void hook_SyncStacksToDecay(orig_SyncStacksToDecay orig, ref global::RoR2.Inventory.TempItemsStorage self);
            public static event hook_SyncStacksToDecay SyncStacksToDecay;
        }
    }
    public static class ItemCatalog
    {
        public delegate void orig_SetItemRelationships(global::RoR2.ItemRelationshipProvider[] newProviders);
        public delegate void hook_SetItemRelationships(orig_SetItemRelationships orig, global::RoR2.ItemRelationshipProvider[] newProviders);
        public static event hook_SetItemRelationships SetItemRelationships;
    }
    public static class JetpackController
    {
        public delegate void orig_OnDestroy(global::RoR2.JetpackController self);
        public delegate void hook_OnDestroy(orig_OnDestroy orig, global::RoR2.JetpackController self);
        public static event hook_OnDestroy OnDestroy;
        public delegate void orig_StartFlight(global::RoR2.JetpackController self);
        public delegate void hook_StartFlight(orig_StartFlight orig, global::RoR2.JetpackController self);
        public static event hook_StartFlight StartFlight;
    }
    public static class KnockbackFinBodyBehavior
    {
        public delegate void orig_FixedUpdate(global::RoR2.KnockbackFinBodyBehavior self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::RoR2.KnockbackFinBodyBehavior self);
        public static event hook_FixedUpdate FixedUpdate;
    }
    public static class KnockbackFinUtil
    {
        public delegate float orig_GetCooldown(int stacks);
        public delegate float hook_GetCooldown(orig_GetCooldown orig, int stacks);
        public static event hook_GetCooldown GetCooldown;
    }
    public static class LaserTurbineController
    {
        public delegate void orig_ExpendCharge(global::RoR2.LaserTurbineController self);
        public delegate void hook_ExpendCharge(orig_ExpendCharge orig, global::RoR2.LaserTurbineController self);
        public static event hook_ExpendCharge ExpendCharge;
        public delegate void orig_OnCharacterDeathGlobalServer(global::RoR2.LaserTurbineController self, global::RoR2.DamageReport damageReport);
        public delegate void hook_OnCharacterDeathGlobalServer(orig_OnCharacterDeathGlobalServer orig, global::RoR2.LaserTurbineController self, global::RoR2.DamageReport damageReport);
        public static event hook_OnCharacterDeathGlobalServer OnCharacterDeathGlobalServer;
    }
    public static class LunarSunBehavior
    {
        public delegate void orig_FixedUpdate(global::RoR2.LunarSunBehavior self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::RoR2.LunarSunBehavior self);
        public static event hook_FixedUpdate FixedUpdate;
    }
    public static class MeteorStormController
    {
        public static class MeteorWave
        {
            public delegate void orig_ctor(global::RoR2.MeteorStormController.MeteorWave self, global::RoR2.CharacterBody[] targets, global::UnityEngine.Vector3 center);
            public delegate void hook_ctor(orig_ctor orig, global::RoR2.MeteorStormController.MeteorWave self, global::RoR2.CharacterBody[] targets, global::UnityEngine.Vector3 center);
            public static event hook_ctor ctor;
        }
    }
    public static class MissileUtils
    {
        public delegate void orig_FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool(global::UnityEngine.Vector3 position, global::RoR2.CharacterBody attackerBody, global::RoR2.ProcChainMask procChainMask, global::UnityEngine.GameObject victim, float missileDamage, bool isCrit, global::UnityEngine.GameObject projectilePrefab, global::RoR2.DamageColorIndex damageColorIndex, bool addMissileProc);
        public delegate void hook_FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool(orig_FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool orig, global::UnityEngine.Vector3 position, global::RoR2.CharacterBody attackerBody, global::RoR2.ProcChainMask procChainMask, global::UnityEngine.GameObject victim, float missileDamage, bool isCrit, global::UnityEngine.GameObject projectilePrefab, global::RoR2.DamageColorIndex damageColorIndex, bool addMissileProc);
        public static event hook_FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool;
    }
    public static class MoneyPickup
    {
        public delegate void orig_OnTriggerStay(global::RoR2.MoneyPickup self, global::UnityEngine.Collider other);
        public delegate void hook_OnTriggerStay(orig_OnTriggerStay orig, global::RoR2.MoneyPickup self, global::UnityEngine.Collider other);
        public static event hook_OnTriggerStay OnTriggerStay;
    }
    public static class SeekerController
    {
        public delegate void orig_UnlockGateEffects(global::RoR2.SeekerController self, byte chakraGate);
        public delegate void hook_UnlockGateEffects(orig_UnlockGateEffects orig, global::RoR2.SeekerController self, byte chakraGate);
        public static event hook_UnlockGateEffects UnlockGateEffects;
        public delegate void orig_UnlockPalmBlastEffects(global::RoR2.SeekerController self, byte chakraGate);
        public delegate void hook_UnlockPalmBlastEffects(orig_UnlockPalmBlastEffects orig, global::RoR2.SeekerController self, byte chakraGate);
        public static event hook_UnlockPalmBlastEffects UnlockPalmBlastEffects;
    }
    public static class SetStateOnHurt
    {
        public delegate void orig_OnTakeDamageServer(global::RoR2.SetStateOnHurt self, global::RoR2.DamageReport damageReport);
        public delegate void hook_OnTakeDamageServer(orig_OnTakeDamageServer orig, global::RoR2.SetStateOnHurt self, global::RoR2.DamageReport damageReport);
        public static event hook_OnTakeDamageServer OnTakeDamageServer;
    }
    public static class SharedSufferingManager
    {
        public delegate void orig_Awake(global::RoR2.SharedSufferingManager self);
        public delegate void hook_Awake(orig_Awake orig, global::RoR2.SharedSufferingManager self);
        public static event hook_Awake Awake;
    }
    public static class TalismanAnimator
    {
        public delegate void orig_FixedUpdate(global::RoR2.TalismanAnimator self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::RoR2.TalismanAnimator self);
        public static event hook_FixedUpdate FixedUpdate;
    }
    public static class TeleportOnLowHealthBehavior
    {
        public delegate void orig_DestroyTeleportOrb(global::RoR2.TeleportOnLowHealthBehavior self);
        public delegate void hook_DestroyTeleportOrb(orig_DestroyTeleportOrb orig, global::RoR2.TeleportOnLowHealthBehavior self);
        public static event hook_DestroyTeleportOrb DestroyTeleportOrb;
        public delegate void orig_RefreshCooldown(global::RoR2.TeleportOnLowHealthBehavior self);
        public delegate void hook_RefreshCooldown(orig_RefreshCooldown orig, global::RoR2.TeleportOnLowHealthBehavior self);
        public static event hook_RefreshCooldown RefreshCooldown;
        public delegate bool orig_TryProc_HealthComponent_int_bool(global::RoR2.HealthComponent healthComponent, int itemCount, bool isFreeUse);
        public delegate bool hook_TryProc_HealthComponent_int_bool(orig_TryProc_HealthComponent_int_bool orig, global::RoR2.HealthComponent healthComponent, int itemCount, bool isFreeUse);
        public static event hook_TryProc_HealthComponent_int_bool TryProc_HealthComponent_int_bool;
    }
    public static class Util
    {
        public delegate global::RoR2.CharacterBody orig_TryToCreateGhost(global::RoR2.CharacterBody targetBody, global::RoR2.CharacterBody ownerBody, int itemCount);
        public delegate global::RoR2.CharacterBody hook_TryToCreateGhost(orig_TryToCreateGhost orig, global::RoR2.CharacterBody targetBody, global::RoR2.CharacterBody ownerBody, int itemCount);
        public static event hook_TryToCreateGhost TryToCreateGhost;
    }
    public static class ZiplineVehicle
    {
        public delegate void orig_OnPassengerEnter(global::RoR2.ZiplineVehicle self, global::UnityEngine.GameObject passenger);
        public delegate void hook_OnPassengerEnter(orig_OnPassengerEnter orig, global::RoR2.ZiplineVehicle self, global::UnityEngine.GameObject passenger);
        public static event hook_OnPassengerEnter OnPassengerEnter;
        public delegate void orig_OnPassengerExit(global::RoR2.ZiplineVehicle self, global::UnityEngine.GameObject passenger);
        public delegate void hook_OnPassengerExit(orig_OnPassengerExit orig, global::RoR2.ZiplineVehicle self, global::UnityEngine.GameObject passenger);
        public static event hook_OnPassengerExit OnPassengerExit;
    }
}

namespace On.RoR2.Items
{
    public static class ImmuneToDebuffBehavior
    {
        public delegate void orig_FixedUpdate(global::RoR2.Items.ImmuneToDebuffBehavior self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::RoR2.Items.ImmuneToDebuffBehavior self);
        public static event hook_FixedUpdate FixedUpdate;
        public delegate bool orig_OverrideDebuff_BuffDef_CharacterBody(global::RoR2.BuffDef buffDef, global::RoR2.CharacterBody body);
        public delegate bool hook_OverrideDebuff_BuffDef_CharacterBody(orig_OverrideDebuff_BuffDef_CharacterBody orig, global::RoR2.BuffDef buffDef, global::RoR2.CharacterBody body);
        public static event hook_OverrideDebuff_BuffDef_CharacterBody OverrideDebuff_BuffDef_CharacterBody;
        public delegate bool orig_OverrideDot(global::RoR2.InflictDotInfo inflictDotInfo);
        public delegate bool hook_OverrideDot(orig_OverrideDot orig, global::RoR2.InflictDotInfo inflictDotInfo);
        public static event hook_OverrideDot OverrideDot;
    }
    public static class JumpDamageStrikeBodyBehavior
    {
        public delegate float orig_GetRadius(global::RoR2.Items.JumpDamageStrikeBodyBehavior self, int charge, int stacks);
        public delegate float hook_GetRadius(orig_GetRadius orig, global::RoR2.Items.JumpDamageStrikeBodyBehavior self, int charge, int stacks);
        public static event hook_GetRadius GetRadius;
    }
    public static class MultiShopCardUtils
    {
        public delegate void orig_OnPurchase(global::RoR2.CostTypeDef.PayCostContext context, int moneyCost);
        public delegate void hook_OnPurchase(orig_OnPurchase orig, global::RoR2.CostTypeDef.PayCostContext context, int moneyCost);
        public static event hook_OnPurchase OnPurchase;
    }
    public static class PhasingBodyBehavior
    {
        public delegate void orig_Start(global::RoR2.Items.PhasingBodyBehavior self);
        public delegate void hook_Start(orig_Start orig, global::RoR2.Items.PhasingBodyBehavior self);
        public static event hook_Start Start;
    }
    public static class TransferDebuffOnHitUtils
    {
        public delegate void orig_FireProjectile(global::RoR2.CharacterBody sourceBody, global::UnityEngine.GameObject target);
        public delegate void hook_FireProjectile(orig_FireProjectile orig, global::RoR2.CharacterBody sourceBody, global::UnityEngine.GameObject target);
        public static event hook_FireProjectile FireProjectile;
    }
    public static class WardOnLevelManager
    {
        public delegate void orig_OnCharacterLevelUp(global::RoR2.CharacterBody characterBody);
        public delegate void hook_OnCharacterLevelUp(orig_OnCharacterLevelUp orig, global::RoR2.CharacterBody characterBody);
        public static event hook_OnCharacterLevelUp OnCharacterLevelUp;
    }
}

namespace On.RoR2.Orbs
{
    public static class GenericDamageOrb
    {
        public delegate void orig_OnArrival(global::RoR2.Orbs.GenericDamageOrb self);
        public delegate void hook_OnArrival(orig_OnArrival orig, global::RoR2.Orbs.GenericDamageOrb self);
        public static event hook_OnArrival OnArrival;
    }
}

namespace On.RoR2.Projectile
{
    public static class CleaverProjectile
    {
        public delegate global::UnityEngine.Vector3 orig_CalculatePullDirection(global::RoR2.Projectile.CleaverProjectile self);
        public delegate global::UnityEngine.Vector3 hook_CalculatePullDirection(orig_CalculatePullDirection orig, global::RoR2.Projectile.CleaverProjectile self);
        public static event hook_CalculatePullDirection CalculatePullDirection;
    }
    public static class ProjectileGrappleController
    {
        public static class YankState
        {
            public delegate void orig_OnEnter(global::RoR2.Projectile.ProjectileGrappleController.YankState self);
            public delegate void hook_OnEnter(orig_OnEnter orig, global::RoR2.Projectile.ProjectileGrappleController.YankState self);
            public static event hook_OnEnter OnEnter;
        }
    }
}

namespace On.RoR2.Skills
{
    public static class CaptainSupplyDropSkillDef
    {
        public static class InstanceData
        {
            public delegate bool orig_CheckForSupplyDropAvailable(global::RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData self);
            public delegate bool hook_CheckForSupplyDropAvailable(orig_CheckForSupplyDropAvailable orig, global::RoR2.Skills.CaptainSupplyDropSkillDef.InstanceData self);
            public static event hook_CheckForSupplyDropAvailable CheckForSupplyDropAvailable;
        }
    }
    public static class LunarSecondaryReplacementSkill
    {
        /// <summary>
        /// This stub declares only the orig delegate for GetRechargeInterval. The real MMHOOK class
        /// also declares the matching hook_GetRechargeInterval delegate and a GetRechargeInterval
        /// event. Code that subscribes to that event therefore has nothing to bind to here.
        /// </summary>
        public delegate float orig_GetRechargeInterval(global::RoR2.Skills.LunarSecondaryReplacementSkill self, global::RoR2.GenericSkill skillSlot);
    }
    public static class SkillDef
    {
        public delegate void orig_OnFixedUpdate(global::RoR2.Skills.SkillDef self, global::RoR2.GenericSkill skillSlot, float deltaTime);
        public delegate void hook_OnFixedUpdate(orig_OnFixedUpdate orig, global::RoR2.Skills.SkillDef self, global::RoR2.GenericSkill skillSlot, float deltaTime);
        public static event hook_OnFixedUpdate OnFixedUpdate;
    }
}
