// Stand-in for HookGen's MMHOOK IL.* events for the game's RoR2 types (and root-namespace types): plain static ILContext.Manipulator events, nothing fires them.
namespace IL
{
    public static class ScorchlingController
    {
        /// <summary>
        /// Subscribing here stores the manipulator and changes nothing else. With MMHOOK, the add
        /// accessor patches the game method right away, and a manipulator that throws keeps that
        /// patch from being applied, which this stub cannot reproduce.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator Breach;
    }
}

namespace IL.RoR2
{
    public static class BarrageOnBossBehaviour
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateExtraMissileMoneyCount;
    }
    public static class CharacterBody
    {
        /// <summary>
        /// None of these events patch anything in this stub. In MMHOOK, each event in this class
        /// hooks the CharacterBody method of the same name when a handler is added, and the name
        /// suffix picks out the overload.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator AddMultiKill;
        public static event global::MonoMod.Cil.ILContext.Manipulator AddTimedBuffInternal;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnBuffFirstStackGained;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnInventoryChanged;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnSkillActivated;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnSkillCooldown;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnTakeDamageServer;
        public static event global::MonoMod.Cil.ILContext.Manipulator RecalculateStats;
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateDelayedDamage;
    }
    public static class CharacterMaster
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator GetDeployableSameSlotLimit;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnBodyStart;
        public static event global::MonoMod.Cil.ILContext.Manipulator RespawnExtraLife;
    }
    public static class CharacterMotor
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator PreMove;
    }
    public static class DroneWeaponsBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateMinionInventory;
    }
    public static class DroneWeaponsBoostBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnemyHit;
    }
    public static class ElusiveAntlersBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class EquipmentSlot
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireGainArmor;
        public static event global::MonoMod.Cil.ILContext.Manipulator FireGateway;
        public static event global::MonoMod.Cil.ILContext.Manipulator FireLightning;
        public static event global::MonoMod.Cil.ILContext.Manipulator FireMeteor;
    }
    public static class GlobalEventManager
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnCharacterDeath;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnCrit;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnHitAllProcess;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnInteractionBegin;
        public static event global::MonoMod.Cil.ILContext.Manipulator ProcDeathMark;
        public static event global::MonoMod.Cil.ILContext.Manipulator ProcIgniteOnKill;
        public static event global::MonoMod.Cil.ILContext.Manipulator ProcessHitEnemy;
    }
    public static class HealthComponent
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DoWarp;
        public static event global::MonoMod.Cil.ILContext.Manipulator Heal;
        public static event global::MonoMod.Cil.ILContext.Manipulator ServerFixedUpdate;
        public static event global::MonoMod.Cil.ILContext.Manipulator TakeDamageProcess;
    }
    public static class HoldoutZoneController
    {
        public static class FocusConvergenceController
        {
            public static event global::MonoMod.Cil.ILContext.Manipulator ApplyRate;
        }
    }
    public static class IcicleAuraController
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnIciclesActivated;
    }
    public static class Inventory
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator AcquirePooledResources;
    }
    public static class JetpackController
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator MyFixedUpdate;
    }
    public static class JumpDamageStrikeSparks
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class KnockbackFinUtil
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator ModifyDamageInfo;
    }
    public static class MeteorAttackOnHighDamageBodyBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator CalculateDamage;
        public static event global::MonoMod.Cil.ILContext.Manipulator DetonateRunicLensMeteor;
    }
    public static class MeteorStormController
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DetonateMeteor;
    }
    public static class MissileUtils
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_Vector3_float_bool;
    }
    public static class MushroomVoidBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class Run
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator RecalculateDifficultyCoefficentInternal;
    }
    public static class SetStateOnHurt
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnTakeDamageServer;
    }
    public static class ShrineChanceBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator AddShrineStack;
    }
    public static class TeleportOnLowHealthBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator TryProc_HealthComponent_int_bool;
    }
    public static class TeleporterInteraction
    {
        public static class ChargingState
        {
            public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
        }
    }
    public static class VoidSurvivorController
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.RoR2.Items
{
    public static class DroneDynamiteBehaviour
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class DronesDropDynamiteBehaviour
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateMinionInventory;
    }
    public static class DuplicatorBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator CalculateNewItemDecayDuration;
    }
    public static class JumpDamageStrikeBodyBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DischargeEffects;
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateCharge;
    }
    public static class MushroomBodyBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class ShockNearbyBodyBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class SprintWispBodyBehavior
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator Fire;
    }
}

namespace IL.RoR2.Projectile
{
    public static class ProjectileGrappleController
    {
        public static class GripState
        {
            public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdateBehavior;
            public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
        }
        public static class ReturnState
        {
            public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
        }
    }
    public static class ProjectileSpawnMaster
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator SpawnMaster;
    }
    public static class UnseenHandHealingProjectile
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnDamageInflictedServer;
    }
}

namespace IL.RoR2.UI
{
    public static class HealthBar
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator UpdateBarInfos;
    }
}
