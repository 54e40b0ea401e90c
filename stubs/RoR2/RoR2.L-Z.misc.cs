// Stand-in for the game's smaller RoR2 classes named L-Z (components, defs, catalogs and helpers of the RoR2 assembly):
// members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class LaserTurbineController : NetworkBehaviour
    {
        public CharacterBody cachedOwnerBody;

        // The game spends the turbine's charge and fires its blast; nothing is fired here.
        public void ExpendCharge() { }
    }

    public class LunarSunBehavior : MonoBehaviour
    {
        public CharacterBody body;
        public int stack;
        public GameObject projectilePrefab;
        public float projectileTimer;
        public float transformTimer;

        // The game turns one of the owner's items into Egocentrism; no item is changed here.
        public void TransformItem() { }
    }

    public class MasterSummon
    {
        public GameObject masterPrefab;
        public Vector3 position;
        public Quaternion rotation;
        public GameObject summonerBodyObject;
        public bool ignoreTeamMemberLimit;
        public Inventory inventoryToCopy;
        public bool? useAmbientLevel;
        public Action<CharacterMaster> preSpawnSetupCallback;

        // The game spawns the master over the network; nothing is spawned here.
        public CharacterMaster Perform() => null;
    }

    public static class MasterCatalog
    {
        // The game lists every AI master prefab once its catalog is built; none is built here.
        public static IEnumerable<CharacterMaster> allAiMasters => Array.Empty<CharacterMaster>();
    }

    public class MeteorStormController : NetworkBehaviour
    {
        public int waveCount;
        public float waveMinInterval;
        public float waveMaxInterval;
        public float blastDamageCoefficient;
        public GameObject owner;
        public bool isCrit;

        public class MeteorWave
        {
            public CharacterBody[] targets;
            public float hitChance;

            public MeteorWave(CharacterBody[] targets, Vector3 center)
            {
                this.targets = targets;
            }
        }
    }

    public class ModelLocator : MonoBehaviour
    {
        public Transform modelTransform;
        public bool normalizeToFloor;
    }

    public class MoneyPickup : MonoBehaviour
    {
    }

    public class MultiShopController : NetworkBehaviour
    {
        // The game decides whether buying one terminal closes the others; nothing is tracked here.
        public void SetCloseOnTerminalPurchase(PurchaseInteraction terminalPurchaseInteraction, bool doCloseOnTerminalPurchase) { }
    }

    public class MushroomVoidBehavior : MonoBehaviour
    {
        public static float healPercentagePerStack = 0.01f;
    }

    public class ObjectScaleCurve : MonoBehaviour
    {
        public float timeMax = 5f;
    }

    public class ObjectTransformCurve : MonoBehaviour
    {
        public float timeMax = 5f;
    }

    public class OnEnableEvent : MonoBehaviour
    {
    }

    public class OverlapAttack
    {
        public GameObject attacker;
        public GameObject inflictor;
        public TeamIndex teamIndex;
        public float damage = 1f;
        public bool isCrit;
        public DamageTypeCombo damageType;
        public Vector3 forceVector;
        public float pushAwayForce;
        public HitBoxGroup hitBoxGroup;
        public GameObject hitEffectPrefab;
        public float retriggerTimeout = float.PositiveInfinity;
        public readonly List<HealthComponent> ignoredHealthComponentList = new List<HealthComponent>();

        // The game overlaps the hitboxes with the world; no physics exists here, so nothing is hit.
        public bool Fire(List<HurtBox> hitResults = null) => false;
    }

    public class PingInfoProvider : MonoBehaviour
    {
        public Sprite pingIconOverride;
    }

    public class PlayerCharacterMasterController : NetworkBehaviour
    {
        /// <summary>
        /// Nothing here adds to or removes from this list, so instances is always empty. In the
        /// game, each controller adds itself when enabled and removes itself when disabled, so code
        /// that walks the players finds none here.
        /// </summary>
        static readonly List<PlayerCharacterMasterController> instancesList = new List<PlayerCharacterMasterController>();
        public static ReadOnlyCollection<PlayerCharacterMasterController> instances = instancesList.AsReadOnly();

        // No network exists here: a player's controller counts as connected unless set otherwise.
        public bool isConnected = true;
        public CharacterMaster master => GetComponent<CharacterMaster>();
    }

    public class PostProcessDuration : MonoBehaviour
    {
        public float maxDuration = 1f;
    }

    public class PurchaseInteraction : NetworkBehaviour
    {
        public CostTypeIndex costType;
        public int cost;

        // The game asks the cost type whether the interactor can pay; no cost types are built here.
        public bool CanBeAffordedByInteractor(Interactor activator) => false;
    }

    [Serializable]
    public struct RangeFloat
    {
        public float min;
        public float max;
    }

    [AttributeUsage(AttributeTargets.Class)]
    public class RegisterAchievementAttribute : Attribute
    {
        public readonly string identifier;
        public readonly string unlockableRewardIdentifier;
        public readonly string prerequisiteAchievementIdentifier;
        public readonly uint lunarCoinReward;
        public readonly Type serverTrackerType;

        public RegisterAchievementAttribute(string identifier, string unlockableRewardIdentifier, string prerequisiteAchievementIdentifier, uint lunarCoinReward, Type serverTrackerType = null)
        {
            this.identifier = identifier;
            this.unlockableRewardIdentifier = unlockableRewardIdentifier;
            this.prerequisiteAchievementIdentifier = prerequisiteAchievementIdentifier;
            this.lunarCoinReward = lunarCoinReward;
            this.serverTrackerType = serverTrackerType;
        }
    }

    public class ReprieveVehicle : NetworkBehaviour
    {
        public float startingSpeedBoost;
        public float endSpeedTarget;
        public float cycloneSpawnVerticalOffset;
    }

    // A one-shot "ready" flag: callbacks added before it is made available run when it is.
    public struct ResourceAvailability
    {
        public bool available { get; private set; }
        Action onAvailable;

        public void CallWhenAvailable(Action callback)
        {
            if (available) callback();
            else onAvailable += callback;
        }

        // The game calls this when the resource (e.g. the skill catalog) is ready; the start or a test plays that part.
        public void MakeAvailable()
        {
            if (available) return;
            available = true;
            Action pending = onAvailable;
            onAvailable = null;
            pending?.Invoke();
        }
    }

    public class RoR2Application : MonoBehaviour
    {
        public static string buildId = "stand-in";
        public static Xoroshiro128Plus rng = new Xoroshiro128Plus(0UL);
    }

    public class SeekerController : NetworkBehaviour
    {
        public Vector3 randomDistanceForPlayerRespawn;
        public CharacterBody characterBody => GetComponent<CharacterBody>();

        // Network calls reach no clients here.
        public void CallRpcSetPedalsValue(byte chakraGate) { }
        public void CallCmdIncrementChakraGate() { }

        // No map bounds exist here: every position counts as inside and is kept.
        public bool IsPositionWithinBounds(Vector3 position) => true;
        public Vector3 FindNewSpawnPosition(Vector3 position) => position;
    }

    public class SeekerCycloneController : NetworkBehaviour
    {
        public float baseLifetime;
        public float durationBonusPerStack;
        public float healingBonusPerSecondOfFlight;
    }

    public class SetStateOnHurt : NetworkBehaviour
    {
        public static float stunChanceOnHitBaseChancePercent = 5f;

        public EntityStateMachine targetStateMachine;
        public EntityStateMachine[] idleStateMachine = Array.Empty<EntityStateMachine>();
    }

    public class SfxLocator : MonoBehaviour
    {
        public string jumpSound;
        public string fallDamageSound;
        public string sprintLoopStop;
    }

    public class ShakeEmitter : MonoBehaviour
    {
        public float duration;
        public Wave wave;
    }

    [Serializable]
    public struct Wave
    {
        public float amplitude;
    }

    public class SharedSufferingManager : NetworkBehaviour
    {
        public float _damageSentToPool;
    }

    public class ShopTerminalBehavior : NetworkBehaviour
    {
        public MultiShopController serverMultiShopController;
    }

    public class ShrineChanceBehavior : NetworkBehaviour
    {
        public float failureChance;
        public Xoroshiro128Plus rng;
    }

    public class SojournVehicle : NetworkBehaviour
    {
        public float minBlastSize;
        public float baseMaxBlastSize;
        public float perChakraAddMin;
        public float perChakraAddMax;
        public float incrementalFlightDamage;
        public float delayedIncreasedFlightDamage;
    }

    public class SpawnCard : ScriptableObject
    {
        public int directorCreditCost;

        public struct SpawnResult
        {
            public GameObject spawnedInstance;
            public bool success;
        }
    }

    // Collects the hurt boxes within a sphere. No physics exists here, so a refresh finds none.
    public class SphereSearch
    {
        public Vector3 origin;
        public float radius;
        public LayerMask mask;
        public QueryTriggerInteraction queryTriggerInteraction;

        readonly List<HurtBox> candidates = new List<HurtBox>();

        public SphereSearch RefreshCandidates()
        {
            candidates.Clear();
            return this;
        }

        public SphereSearch ClearCandidates()
        {
            candidates.Clear();
            return this;
        }

        /// <summary>
        /// These filters and the ordering leave the candidates as they are, whereas the game's
        /// versions drop or sort hurt boxes. A refresh always leaves the list empty, so
        /// GetHurtBoxes and GetCandidates give nothing either way.
        /// </summary>
        public SphereSearch FilterCandidatesByHurtBoxTeam(TeamMask mask) => this;
        public SphereSearch OrderCandidatesByDistance() => this;
        public SphereSearch FilterCandidatesByDistinctHurtBoxEntities() => this;

        public HurtBox[] GetHurtBoxes() => candidates.ToArray();

        public void GetCandidates(List<GameObject> dest)
        {
            foreach (HurtBox hurtBox in candidates) dest.Add(hurtBox.gameObject);
        }
    }

    public class SurvivorDef : ScriptableObject
    {
        public string descriptionToken;
    }

    public static class SurvivorCatalog
    {
    }

    public class TalismanAnimator : MonoBehaviour
    {
        public EquipmentSlot equipmentSlot;
        public ItemFollower itemFollower;
        public ParticleSystem[] killEffects;
        public float lastCooldownTimer;
    }

    public class TeleportOnLowHealthBehavior : MonoBehaviour
    {
        public CharacterBody body;
        public int itemCount;
    }

    public class TemporaryOverlayInstance
    {
        public readonly GameObject assignedObject;
        public float duration = 1f;
        public bool destroyComponentOnEnd;
        public Material originalMaterial;
        public CharacterModel inspectorCharacterModel;
        public AnimationCurve alphaCurve;
        public bool animateShaderAlpha;

        public TemporaryOverlayInstance(GameObject assignedObject) { this.assignedObject = assignedObject; }
    }

    public static class TemporaryOverlayManager
    {
        // Overlays added so far; the game animates and removes them each frame, which nothing does here.
        static readonly List<TemporaryOverlayInstance> overlays = new List<TemporaryOverlayInstance>();

        public static TemporaryOverlayInstance AddOverlay(GameObject assignedObject)
        {
            var instance = new TemporaryOverlayInstance(assignedObject);
            overlays.Add(instance);
            return instance;
        }
    }

    public class UnlockableDef : ScriptableObject
    {
        public string cachedName;
        public string nameToken;
        public Sprite achievementIcon;
    }

    public class VFXAttributes : MonoBehaviour
    {
        public enum VFXPriority
        {
            Low,
            Medium,
            Always,
        }

        public VFXPriority vfxPriority;
    }

    public static class ViewablesCatalog
    {
        public class Node
        {
            public readonly string name;
            public readonly bool isFolder;
            public Node parent { get; private set; }

            public Node(string name, bool isFolder, Node parent = null)
            {
                this.name = name;
                this.isFolder = isFolder;
                this.parent = parent;
            }
        }
    }

    public class VoidSurvivorController : NetworkBehaviour
    {
        public float corruptionForFullDamage;
        public float corruptionForFullHeal;
        public float corruptionPerCrit;
        public float minimumCorruptionPerVoidItem;
        public int voidItemCount;
    }

    // The game's xoroshiro128+ generator.
    public class Xoroshiro128Plus
    {
        ulong state0;
        ulong state1;

        public Xoroshiro128Plus(ulong seed)
        {
            // splitmix64 spreads the seed over both state words.
            ulong x = seed;
            state0 = SplitMix(ref x);
            state1 = SplitMix(ref x);
        }

        static ulong SplitMix(ref ulong x)
        {
            ulong z = x += 0x9E3779B97F4A7C15UL;
            z = (z ^ (z >> 30)) * 0xBF58476D1CE4E5B9UL;
            z = (z ^ (z >> 27)) * 0x94D049BB133111EBUL;
            return z ^ (z >> 31);
        }

        static ulong RotateLeft(ulong x, int k) => (x << k) | (x >> (64 - k));

        public ulong nextUlong
        {
            get
            {
                ulong s0 = state0;
                ulong s1 = state1;
                ulong result = s0 + s1;
                s1 ^= s0;
                state0 = RotateLeft(s0, 55) ^ s1 ^ (s1 << 14);
                state1 = RotateLeft(s1, 36);
                return result;
            }
        }

        public float nextNormalizedFloat => (nextUlong >> 40) * (1f / (1UL << 24));

        public int RangeInt(int minInclusive, int maxExclusive)
            => maxExclusive <= minInclusive ? minInclusive : minInclusive + (int)(nextUlong % (ulong)(maxExclusive - minInclusive));
    }

    public class ZiplineVehicle : NetworkBehaviour
    {
    }
}
