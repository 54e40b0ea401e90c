// Stand-in for the game's RoR2.Projectile namespace (RoR2 assembly): projectile components, ProjectileManager and FireProjectileInfo; members the plug-in calls, no game logic.
using EntityStates;
using RoR2.Audio;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2.Projectile
{
    public struct FireProjectileInfo
    {
        public GameObject projectilePrefab;
        public Vector3 position;
        public Quaternion rotation;
        public GameObject owner;
        public GameObject target;
        public float damage;
        public float force;
        public bool crit;
        public DamageColorIndex damageColorIndex;
        public DamageTypeCombo? damageTypeOverride;
        public float maxDistance;
    }

    public struct ProjectileImpactInfo
    {
        public Collider collider;
        public Vector3 estimatedPointOfImpact;
        public Vector3 estimatedImpactNormal;
    }

    public interface IProjectileImpactBehavior
    {
        void OnProjectileImpact(ProjectileImpactInfo impactInfo);
    }

    public class ProjectileManager : MonoBehaviour
    {
        public static ProjectileManager instance { get; private set; }

        private void Awake()
        {
            instance = this;
        }

        // Spawning projectiles is the game's work; the stand-in accepts the request and spawns nothing.
        public void FireProjectile(FireProjectileInfo fireProjectileInfo)
        {
        }

        /// <summary>
        /// This overload also spawns nothing, unlike the game's.
        /// </summary>
        public void FireProjectile(GameObject prefab, Vector3 position, Quaternion rotation, GameObject owner, float damage, float force, bool crit, DamageColorIndex damageColorIndex = DamageColorIndex.Default, GameObject target = null, float speedOverride = -1f, DamageTypeCombo? damageType = null)
        {
        }
    }

    public class ProjectileController : NetworkBehaviour
    {
        public GameObject owner;
        public GameObject ghostPrefab;
        public object ghostPrefabAddress;
        public ProjectileGhostController ghost;
        public TeamFilter teamFilter;
        public float procCoefficient = 1f;
        public bool cannotBeDeleted;
        public string startSound;
        public LoopSoundDef flightSoundLoop;

        /// <summary>
        /// This is a plain field assignment here; the game's property also marks the owner for
        /// network sync.
        /// </summary>
        public GameObject Networkowner
        {
            get => owner;
            set => owner = value;
        }
    }

    public class ProjectileGhostController : MonoBehaviour
    {
        public bool inheritScaleFromProjectile;
    }

    public class ProjectileDamage : MonoBehaviour
    {
        public DamageTypeCombo damageType;
    }

    public class ProjectileSimple : MonoBehaviour
    {
        public float lifetime = 5f;
        public float desiredForwardSpeed;
        public bool updateAfterFiring;
        public GameObject lifetimeExpiredEffect;
    }

    public class ProjectileCharacterController : MonoBehaviour
    {
    }

    public class ProjectileExplosion : MonoBehaviour
    {
        public float blastRadius;
        public float blastProcCoefficient = 1f;
        public BlastAttack.FalloffModel falloffModel;
    }

    public class ProjectileImpactExplosion : ProjectileExplosion
    {
        public enum TransformSpace
        {
            World,
            Local,
            Normal
        }

        // Setup code scales impactEffect's transform right after loading the prefab.
        public GameObject impactEffect = new GameObject("impactEffect");
        public float lifetime;
        public float lifetimeAfterImpact;
        public bool destroyOnEnemy = true;
        public TransformSpace transformSpace;
    }

    public class ProjectileStickOnImpact : MonoBehaviour
    {
        public bool ignoreWorld;
    }

    public class ProjectileOverlapAttack : MonoBehaviour
    {
        public float damageCoefficient = 1f;
        public float overlapProcCoefficient = 1f;

        public void ResetOverlapAttack()
        {
        }
    }

    public class ProjectileDotZone : MonoBehaviour
    {
        public float damageCoefficient = 1f;
        public float overlapProcCoefficient = 1f;
        public float fireFrequency = 1f;
        public float resetFrequency;
        public float lifetime;
    }

    public class ProjectileProximityBeamController : MonoBehaviour
    {
        public float damageCoefficient = 1f;
        public float listClearInterval = 1f;
    }

    public class ProjectileDirectionalTargetFinder : MonoBehaviour
    {
        public float lookRange;
        public float lookCone;
        public bool allowTargetLoss;
        public bool testLoS;
    }

    public class ProjectileSphereTargetFinder : MonoBehaviour
    {
        public float lookRange;
    }

    public class ProjectileSteerTowardTarget : MonoBehaviour
    {
        public float rotationSpeed;
    }

    public class ProjectileSingleTargetImpact : MonoBehaviour
    {
        public bool destroyOnWorld;
        public GameObject impactEffect;
    }

    public class ProjectileTargetComponent : MonoBehaviour
    {
        public Transform target { get; set; }
    }

    public class ProjectileSpawnMaster : MonoBehaviour
    {
        public CharacterSpawnCard spawnCard;

        public void SpawnMaster()
        {
        }
    }

    public class UnseenHandHealingProjectile : MonoBehaviour
    {
        public float barrierPercent;
        public float chakraIncrease;
        public float fractionOfDamage;

        public void OnDamageInflictedServer(DamageReport damageReport)
        {
        }
    }

    public class SoulSpiralProjectile : MonoBehaviour
    {
        public float damageMultiplier = 1f;
    }

    public class CleaverProjectile : MonoBehaviour
    {
        public ProjectileController projectileController;
        public float travelSpeed;
        public float minTravelTime;

        public Vector3 CalculatePullDirection()
        {
            return Vector3.zero;
        }
    }

    public class OilController : MonoBehaviour
    {
        public float fireTickFrequency;
        public float boostedFireTickFrequency;
        public float fireDamageCo;
        public float boostedFireDamageCo;

        public void AlterOilSpillFromDamageType(DamageTypeCombo damageType)
        {
        }
    }

    public class BoomerangProjectile : MonoBehaviour
    {
    }

    public class MissileController : MonoBehaviour
    {
        public float maxVelocity;
        public float rollVelocity;
        public float acceleration;
        public float turbulence;
        public float maxSeekDistance;
        public float giveupTimer;
        public float deathTimer;
    }

    public class ProjectileGrappleController : MonoBehaviour
    {
        public float initiallMoveImpulse;
        public float acceleration;
        public float nearBreakDistance;
        public float lookAcceleration;
        public float moveAcceleration;
        public float escapeForceMultiplier;
        public float maxTravelDistance;

        public struct OwnerInfo
        {
            public GameObject gameObject;
            public CharacterBody characterBody;
            public CharacterMotor characterMotor;
        }

        public OwnerInfo owner;

        public class BaseGripState : EntityState
        {
            /// <summary>
            /// This stub never assigns the field, so owner stays default unless a caller sets it;
            /// the game's grip states take the controller from their own object when they enter.
            /// </summary>
            public ProjectileGrappleController grappleController;

            public OwnerInfo owner => grappleController ? grappleController.owner : default;

            public virtual void FixedUpdateBehavior()
            {
            }
        }

        public class GripState : BaseGripState
        {
            public override void OnEnter()
            {
                base.OnEnter();
            }

            public override void FixedUpdateBehavior()
            {
            }
        }

        public class ReturnState : BaseGripState
        {
            public float returnSpeedAcceleration;

            public override void OnEnter()
            {
                base.OnEnter();
            }
        }

        public class YankState : BaseGripState
        {
            public static float delayBeforeYanking;
            public static float yankSpeed;

            public override void OnEnter()
            {
                base.OnEnter();
            }
        }
    }
}
