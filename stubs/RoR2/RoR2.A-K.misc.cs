// Stand-in for assorted game components and data types of the RoR2 namespace, names A–K (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using EntityStates;
using RoR2.ExpansionManagement;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class AimAnimator : MonoBehaviour
    {
        public enum AimType
        {
            Direct,
            Smart,
        }

        public AimType aimType;
        public float pitchRangeMax;
        public float pitchGiveupRange;
        public float yawRangeMax;
        public float yawGiveupRange;
    }

    public class AmmoPickup : MonoBehaviour
    {
        public TeamFilter teamFilter;
        public bool alive = true;

        public void OnTriggerStay(Collider other) { }
    }

    public class AnimateShaderAlpha : MonoBehaviour
    {
        public AnimationCurve alphaCurve = new AnimationCurve();
    }

    public class ApplyTorqueOnStart : MonoBehaviour
    {
    }

    public class AssignTeamFilterToTeamComponent : MonoBehaviour
    {
    }

    public class BarrageOnBossBehaviour : CharacterBody.ItemBehavior
    {
        public static Vector3 heightOffset;
        public static GameObject missilePrefab;
        public static float MissileOriginHeight = 20f;

        public List<CharacterBody> targetBosses = new List<CharacterBody>();
        public bool isTargetBoss;
        public float bossHealthDamageRatio;
        public float normalEnemyDamageRatio;

        public int maxBuffCount { get; set; }

        public Vector3 CalculateHitPosition(GameObject target) => target ? target.transform.position : Vector3.zero;

        public float CalculateMissileDamage(CharacterBody targetBody) => 0f;
        public CharacterBody FindTargetBody() => null;
        public void FireMissile() { }
    }

    public class BasicPickupDropTable : PickupDropTable
    {
    }

    public class BeginRapidlyActivatingAndDeactivating : MonoBehaviour
    {
        public GameObject blinkingRootObject;
        public float delayBeforeBeginningBlinking = 30f;
        public float blinkFrequency = 10f;
    }

    public class BossGroup : MonoBehaviour
    {
        public List<UniquePickup> bossDrops = new List<UniquePickup>();
        public bool forceTier3Reward;

        /// <summary>
        /// The body is empty here, so a boss group drops nothing; the game drops the group's
        /// rewards.
        /// </summary>
        public void DropRewards() { }
    }

    public class BuffDefStockThresholdIcon : BuffDef
    {
        [Serializable]
        public struct StockThresholdIcon
        {
            public int stackThreshold;
            public Sprite iconSprite;
        }

        // The game's asset holds its threshold icons; setup code edits the first one.
        public StockThresholdIcon[] iconOverrides = { new StockThresholdIcon() };
    }

    public class BuffWard : NetworkBehaviour
    {
        public enum BuffWardShape
        {
            Sphere,
            VerticalTube,
            Level,
        }

        public BuffWardShape shape;
        public float radius;
        public float interval = 1f;
        public Transform rangeIndicator;
        public BuffDef buffDef;
        public float buffDuration;
        public bool floorWard;
        public bool expires;
        public bool requireGrounded;
        public TeamFilter teamFilter;
        public string removalSoundString;

        /// <summary>
        /// This is a plain assignment here; the game's property also marks the radius for network
        /// sync.
        /// </summary>
        public float Networkradius { get => radius; set => radius = value; }
    }

    public class CameraRigController : MonoBehaviour
    {
        /// <summary>
        /// This stub returns the ray unchanged with zero extra distance; the game can shift the
        /// ray's origin for a body that a local camera follows and report the added distance.
        /// </summary>
        public static Ray ModifyAimRayIfApplicable(Ray originalAimRay, GameObject target, out float extraRaycastDistance)
        {
            extraRaycastDistance = 0f;
            return originalAimRay;
        }
    }

    public class CameraTargetParams : MonoBehaviour
    {
    }

    public class CaptainSupplyDropController : NetworkBehaviour
    {
        public GenericSkill supplyDrop1Skill;
        public GenericSkill supplyDrop2Skill;
        public SkillDef currentSupplyDrop1SkillDef;
        public SkillDef currentSupplyDrop2SkillDef;
        public byte authorityEnabledSkillsMask;
        public byte netEnabledSkillsMask;

        private CharacterBody _characterBody;
        public CharacterBody characterBody { get => _characterBody ? _characterBody : (_characterBody = GetComponent<CharacterBody>()); set => _characterBody = value; }
        public bool hasEffectiveAuthority => hasAuthority;
        public byte NetworknetEnabledSkillsMask { get => netEnabledSkillsMask; set => netEnabledSkillsMask = value; }

        /// <summary>
        /// This stub sets the mask directly; in the game the call sends a command that the server
        /// applies.
        /// </summary>
        public void CallCmdSetSkillMask(byte mask) => netEnabledSkillsMask = mask;

        public void SetSkillOverride(ref SkillDef currentSkillDef, SkillDef newSkillDef, GenericSkill component)
        {
            if (currentSkillDef == newSkillDef) return;
            if (component)
            {
                if (currentSkillDef) component.UnsetSkillOverride(this, currentSkillDef, GenericSkill.SkillOverridePriority.Contextual);
                if (newSkillDef) component.SetSkillOverride(this, newSkillDef, GenericSkill.SkillOverridePriority.Contextual);
            }
            currentSkillDef = newSkillDef;
        }

        public void UpdateSkillOverrides() { }
    }

    public class CharacterDeathBehavior : MonoBehaviour
    {
        public SerializableEntityStateType deathState;
    }

    public class CharacterDirection : MonoBehaviour
    {
        public Vector3 moveVector;
        public float yaw;
        /// <summary>
        /// Here forward is stored apart from yaw, so setting one leaves the other unchanged; in the
        /// game forward is derived from yaw, and setting it updates yaw.
        /// </summary>
        public Vector3 forward { get; set; } = Vector3.forward;
    }

    public class CharacterModel : MonoBehaviour
    {
        public CharacterBody body;
        public ItemDisplayRuleSet itemDisplayRuleSet;
        public int invisibilityCount;
    }

    public class CharacterSpawnCard : SpawnCard
    {
    }

    public class CharacterSelectBarController : MonoBehaviour
    {
        public UnityEngine.UI.GridLayoutGroup gridLayoutGroup { get; set; }
    }

    public class ChefController : NetworkBehaviour
    {
        public bool rolyPolyActive;
        public bool rolyPolyStarted;
        public int rolyPolyGearCharge;
        public int enemiesInAirHit;
        public bool blockOtherSkills;
        public bool yesChefActive;
        public bool isInYesChef;

        public bool TryLockBoostConsumption() => false;
        public void OnBoostConsumptionComplete() { }
        public void ClearSkillOverrides() { }
        public void RemoveSkillOverridesExcept(int slot) { }
        public void IncrementCombo() { }
    }

    public class ChestRevealer : NetworkBehaviour
    {
        public float revealDuration = 10f;
    }

    public class CostTypeDef
    {
        public class PayCostContext
        {
            public Interactor activator;
            public int cost;
        }
    }

    public enum CostTypeIndex
    {
        None,
        Money,
        PercentHealth,
        LunarCoin,
    }

    public class CraftableDef : ScriptableObject
    {
        public UnityEngine.Object pickup;
        // Game assets hold one recipe whose two ingredients setup code rewrites.
        public Recipe[] recipes = { new Recipe() };
    }

    public class DeathRewards : MonoBehaviour
    {
        public uint goldReward;
        public uint expReward;

        /// <summary>
        /// The body is empty here, so no gold or experience is granted; the game hands them out
        /// when the character is killed.
        /// </summary>
        public void OnKilledServer(DamageReport damageReport) { }
    }

    public class DelayBlast : MonoBehaviour
    {
        public float procCoefficient = 1f;
    }

    public class Deployable : MonoBehaviour
    {
        public CharacterMaster ownerMaster;
        public UnityEngine.Events.UnityEvent onUndeploy = new UnityEngine.Events.UnityEvent();
    }

    public enum DeployableSlot
    {
        EngiMine,
        EngiTurret,
        BeetleGuardAlly,
        EngiBubbleShield,
        LoaderPylon,
        EngiSpiderMine,
        RoboBallMini,
        ParentPodAlly,
        ParentAlly,
        PowerWard,
        CrippleWard,
        DeathProjectile,
        RoboBallRedBuddy,
        RoboBallGreenBuddy,
        GummyClone,
        VoidMegaCrabItem,
        DroneWeaponsDrone,
        MinorConstructOnKill,
        CaptainSupplyDrop,
        LunarSunBomb,
        VendingMachine,
        None,
    }

    public class DestroyOnTimer : MonoBehaviour
    {
        public float duration;
    }

    public enum DifficultyIndex
    {
        Invalid = -1,
        Easy,
        Normal,
        Hard,
        Eclipse1,
        Eclipse2,
        Eclipse3,
        Eclipse4,
        Eclipse5,
        Eclipse6,
        Eclipse7,
        Eclipse8,
        Count,
    }

    public class DirectorCore : MonoBehaviour
    {
        /// <summary>
        /// Nothing in this stub ever sets instance, so it stays null; the game sets it while its
        /// director is enabled.
        /// </summary>
        public static DirectorCore instance { get; private set; }

        /// <summary>
        /// This always returns null here, and onSpawnedServer is never called; the game spawns from
        /// the request's card and returns the object, or null when spawning fails.
        /// </summary>
        public GameObject TrySpawnObject(DirectorSpawnRequest directorSpawnRequest) => null;
    }

    public class DirectorSpawnRequest
    {
        public SpawnCard spawnCard;
        public Xoroshiro128Plus rng;
        public GameObject summonerBodyObject;
        public bool ignoreTeamMemberLimit;
        public Action<SpawnCard.SpawnResult> onSpawnedServer;
    }

    [Serializable]
    public class DirectorCard
    {
        public SpawnCard spawnCard;
        public int selectionWeight;
    }

    public class DccsPool : ScriptableObject
    {
        [Serializable]
        public class PoolEntry
        {
            public DirectorCardCategorySelection dccs;
            public float weight;
        }

        [Serializable]
        public class ConditionalPoolEntry : PoolEntry
        {
            public ExpansionDef[] requiredExpansions = new ExpansionDef[0];
        }

        [Serializable]
        public class Category
        {
            public string name;
            public float categoryWeight;
            public PoolEntry[] alwaysIncluded = new PoolEntry[0];
            public ConditionalPoolEntry[] includedIfConditionsMet = new ConditionalPoolEntry[0];
            public PoolEntry[] includedIfNoConditionsMet = new PoolEntry[0];
        }

    }

    public class DirectorCardCategorySelection : ScriptableObject
    {
        [Serializable]
        public struct Category
        {
            public string name;
            public DirectorCard[] cards;
            public float selectionWeight;
        }

    }

    public class DroneVendorTerminalBehavior : NetworkBehaviour
    {
        public MultiShopController serverMultiShopController;
    }

    public class DroneWeaponsBehavior : MonoBehaviour
    {
        public void UpdateMinionInventory() { }
    }

    public class DroneWeaponsBoostBehavior : MonoBehaviour
    {
        public static float cooldownReductionPerStack;

        public void OnEnemyHit(DamageInfo damageInfo, CharacterBody victimBody) { }
    }

    public class ElusiveAntlersBehavior : MonoBehaviour
    {
        public static float shardSpawnTimeSeconds = 10f;

        public void FixedUpdate() { }
    }

    public class EntityStateConfiguration : ScriptableObject
    {
        public HG.SerializableSystemType targetType;
        public HG.GeneralSerializer.SerializedFieldCollection serializedFieldsCollection = new HG.GeneralSerializer.SerializedFieldCollection();
    }

    public class EquipmentSlot : NetworkBehaviour
    {
        public struct UserTargetInfo
        {
            public HurtBox hurtBox;
            public GameObject rootObject;
            public GenericPickupController pickupController;
            public Transform transformToIndicateAt;

            public UserTargetInfo(GenericPickupController source)
            {
                pickupController = source;
                hurtBox = null;
                rootObject = source ? source.gameObject : null;
                transformToIndicateAt = source ? source.transform : null;
            }
        }

        public UserTargetInfo currentTarget;
        public Indicator targetIndicator = new Indicator();
        public int stock;
        public bool equipmentDisabled;
        public int remainingMissiles;

        public void InvalidateCurrentTarget() => currentTarget = default;

        private CharacterBody _characterBody;
        public CharacterBody characterBody { get => _characterBody ? _characterBody : (_characterBody = GetComponent<CharacterBody>()); set => _characterBody = value; }
        public Inventory inventory => characterBody ? characterBody.inventory : null;
        public HealthComponent healthComponent => characterBody ? characterBody.healthComponent : null;
        public TeamComponent teamComponent => characterBody ? characterBody.teamComponent : null;

        /// <summary>
        /// This stub builds the ray from this object's transform; the game takes it from the body's
        /// input bank aim.
        /// </summary>
        public Ray GetAimRay() => new Ray(transform.position, transform.forward);

        /// <summary>
        /// This always returns null here, so no pickup is ever found; the game searches along the
        /// aim ray.
        /// </summary>
        public GenericPickupController FindPickupController(Ray aimRay, float maxAngle, float maxDistance, bool requireLoS, bool requireTransmutable) => null;
        public void UpdateTargets(EquipmentIndex targetingEquipmentIndex, bool userShouldAnticipateTarget) { }
        /// <summary>
        /// These always return false here, so no equipment ever fires; the game runs the effect and
        /// reports whether it was used.
        /// </summary>
        public bool PerformEquipmentAction(EquipmentDef equipmentDef) => false;
        public void OnEquipmentExecuted() { }
        public bool FireCommandMissile() => false;
        public bool FireGainArmor() => false;
        public bool FireGateway() => false;
        public bool FireLightning() => false;
        public bool FireMeteor() => false;
    }

    public class FalseSonController : NetworkBehaviour
    {
        public static float tamperedHeartHealthRegen;

        public int growthStartCost;
        public int defaultGrowthLevelCostIncrease;
    }

    public class FireballVehicle : MonoBehaviour
    {
        public float initialSpeed;
        public float targetSpeed;
        public float acceleration;
        public float cameraLerpTime;
        public float blastDamageCoefficient;
        public float blastRadius;
        public DamageTypeCombo blastDamageType;
        public float overlapResetFrequency;
        public float overlapDamageCoefficient;
        public float overlapVehicleDurationBonusPerHit;
    }

    public class GenericEnergyComponent : NetworkBehaviour
    {
        public float energy;
        public float normalizedChargeRate;

        public bool TakeEnergy(float amount)
        {
            if (amount > energy) return false;
            energy -= amount;
            return true;
        }
    }

    public class GenericPickupController : NetworkBehaviour
    {
        public PickupDisplay pickupDisplay;
        public UniquePickup pickup;
        /// <summary>
        /// This is a plain assignment here; the game's property also marks the pickup state for
        /// network sync.
        /// </summary>
        public UniquePickup Network_pickupState { get => pickup; set => pickup = value; }

        public void ForcePickupDisplayUpdate() { }
    }

    public class GlobalEventManager : MonoBehaviour
    {
        /// <summary>
        /// Nothing in this stub sets instance or raises either event, so subscribers never run; the
        /// game sets instance when it is enabled and raises its events as damage and deaths happen.
        /// </summary>
        public static GlobalEventManager instance;

        public static event Action<DamageReport> onServerDamageDealt;
        public static event Action<DamageReport> onDeathProcServer;

        /// <summary>
        /// These bodies are empty here, so no on-hit or on-death item effects run; in the game
        /// these methods apply them.
        /// </summary>
        public void OnHitEnemy(DamageInfo damageInfo, GameObject victim) { }
        public void OnHitAll(DamageInfo damageInfo, GameObject hitObject) { }
        public void ProcessHitEnemy(DamageInfo damageInfo, GameObject victim) { }
        public void OnCharacterDeath(DamageReport damageReport) { }
        public bool IsImmuneToFallDamage(CharacterBody body) => false;
    }

    public class GravitatePickup : MonoBehaviour
    {
        public float acceleration;
        public float maxSpeed;

        public void OnTriggerEnter(Collider other) { }
    }

    public class HealingWard : NetworkBehaviour
    {
        public float radius;
        public float interval = 1f;
    }

    public class HelfireController : NetworkBehaviour
    {
        public float dotDuration;
        public float enemyDamageScalar;
        public float healthFractionPerSecond;

        public void Awake() { }
    }

    public class Highlight : MonoBehaviour
    {
    }

    public class HitBox : MonoBehaviour
    {
    }

    public class HitBoxGroup : MonoBehaviour
    {
        public string groupName;
        public HitBox[] hitBoxes = new HitBox[0];
    }

    public class HoldoutZoneController : NetworkBehaviour
    {
        public class FocusConvergenceController : MonoBehaviour
        {
            public static float convergenceChargeRateBonus = 0.3f;

            public void ApplyRate(ref float rate) { }
        }

        public void UpdateHealingNovas(bool isCharging) { }
    }

    public class HuntressTracker : MonoBehaviour
    {
        public float maxTrackingDistance = 60f;
    }

    public class HurtBox : MonoBehaviour
    {
        public HealthComponent healthComponent;
        public HurtBoxGroup hurtBoxGroup;
        public Collider collider;
    }

    public class HurtBoxGroup : MonoBehaviour
    {
        public HurtBox[] hurtBoxes = new HurtBox[0];
        public HurtBox mainHurtBox;
        public int hurtBoxesDeactivatorCounter;
    }

    public class IcicleAuraController : NetworkBehaviour
    {
        public struct OwnerInfo
        {
            public GameObject gameObject;
            public Transform transform;
            public CharacterBody characterBody;
            public CameraTargetParams cameraTargetParams;
        }

        public float baseIcicleAttackInterval;
        public float icicleDamageCoefficientPerTick;
        public float icicleDamageCoefficientPerTickPerIcicle;
        public float icicleProcCoefficientPerTick;
        public float icicleDuration;
        public int icicleMaxPerStack;
        public float icicleRadiusPerIcicle;
        public int finalIcicleCount;
        public OwnerInfo cachedOwnerInfo;
    }

    public class Indicator
    {
        public GameObject visualizerPrefab;
        public Transform targetTransform;
        public bool active;
    }

    public class InputBankTest : MonoBehaviour
    {
        public struct ButtonState
        {
            public bool down;
            public bool wasDown;
            public bool justReleased => !down && wasDown;
        }

        public Vector3 moveVector;
        public Vector3 aimDirection { get; set; }
        public Vector3 aimOrigin => transform.position;
        public ButtonState skill3;
        public ButtonState skill4;
        public ButtonState jump;
        public ButtonState sprint;

        public Ray GetAimRay() => new Ray(aimOrigin, aimDirection);
    }

    public class InstanceTracker
    {
        private static class Store<T>
        {
            public static readonly List<T> instances = new List<T>();
        }

        public static List<T> GetInstancesList<T>() where T : MonoBehaviour => Store<T>.instances;
        public static void Add<T>(T instance) where T : MonoBehaviour => Store<T>.instances.Add(instance);
        public static void Remove<T>(T instance) where T : MonoBehaviour => Store<T>.instances.Remove(instance);
    }

    public enum IngredientTypeIndex
    {
        Normal,
    }

    public enum Interactability
    {
        Disabled,
        ConditionsNotMet,
        Available,
    }

    public class InteractionDriver : MonoBehaviour
    {
        public bool useAimOffset;
        public Vector3 aimOffset;

        private Interactor _interactor;
        private InputBankTest _inputBank;
        public Interactor interactor { get => _interactor ? _interactor : (_interactor = GetComponent<Interactor>()); set => _interactor = value; }
        public InputBankTest inputBank { get => _inputBank ? _inputBank : (_inputBank = GetComponent<InputBankTest>()); set => _inputBank = value; }
    }

    public class Interactor : NetworkBehaviour
    {
        public float maxInteractionDistance = 1f;

        public void AttemptInteraction(GameObject interactableObject) { }
        /// <summary>
        /// This always returns null here, and AttemptInteraction does nothing; the game finds and
        /// uses interactables.
        /// </summary>
        public GameObject FindBestInteractableObject(Ray raycastRay, float maxRaycastDistance, Vector3 overlapPosition, float overlapRadius) => null;
    }

    public class JetpackController : NetworkBehaviour
    {
        public CharacterBody targetBody;
        public float boostCooldown;
        public float boostSpeedMultiplier;

        public void StartFlight() { }
        public void OnDestroy() { }
    }

    public class KillerChainDeathServer : MonoBehaviour
    {
        public TeamIndex killerTeam = TeamIndex.None;

        public bool TryGetKillerTeam(ref TeamIndex teamIndex)
        {
            if (killerTeam == TeamIndex.None) return false;
            teamIndex = killerTeam;
            return true;
        }
    }

    public class KnockbackFinBodyBehavior : MonoBehaviour
    {
        public void FixedUpdate() { }
    }

    public static class KnockbackFinUtil
    {
        public static float damageAddPerJuggle;

        public static float GetCooldown(CharacterBody body) => 0f;
        public static void ModifyDamageInfo(ref DamageInfo damageInfo, CharacterBody attacker, CharacterBody victim) { }
    }

    public class ItemFollower : MonoBehaviour
    {
        public GameObject followerInstance;
    }

    public class AttackSpeedPerNearbyCollider : NetworkBehaviour
    {
        public float syncInterval;
    }
}
