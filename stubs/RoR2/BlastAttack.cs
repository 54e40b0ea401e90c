// Stand-in for the game's RoR2.BlastAttack, BulletAttack, BullseyeSearch and AttackerFiltering (RoR2 assembly): members the plug-in calls, no game logic.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

namespace RoR2
{
    public enum AttackerFiltering
    {
        Default,
        AlwaysHit,
        NeverHitSelf,
        AlwaysHitSelf,
    }

    public class BlastAttack
    {
        public enum FalloffModel
        {
            None,
            Linear,
            SweetSpot,
            FullCoverage,
            Exponential,
            Sigmoid,
        }

        public struct Result
        {
            public int hitCount;
        }

        public GameObject attacker;
        public GameObject inflictor;
        public TeamIndex teamIndex;
        public AttackerFiltering attackerFiltering;
        public Vector3 position;
        public float radius;
        public FalloffModel falloffModel = FalloffModel.Linear;
        public float baseDamage;
        public float baseForce;
        public Vector3 bonusForce;
        public bool crit;
        public DamageTypeCombo damageType;
        public DamageColorIndex damageColorIndex;
        public float procCoefficient = 1f;
        public ProcChainMask procChainMask;
        public EffectIndex impactEffect = EffectIndex.Invalid;

        /// <summary>
        /// Returns an empty Result, so hitCount is always 0 and nothing is hit, unlike the game,
        /// where Fire finds and damages targets in the radius.
        /// </summary>
        public Result Fire() => new Result();
    }

    public class BulletAttack
    {
        public enum FalloffModel
        {
            None,
            DefaultBullet,
            Buckshot,
        }

        public GameObject owner;
        public Vector3 origin;
        public float damage = 1f;
        public bool isCrit;
        public FalloffModel falloffModel = FalloffModel.DefaultBullet;
        public DamageTypeCombo damageType;
        public float procCoefficient = 1f;
        public float maxDistance = 200f;
        public float radius;
        public GameObject tracerEffectPrefab;
        public GameObject hitEffectPrefab;

        /// <summary>
        /// Does nothing here; the game traces the bullet and deals damage.
        /// </summary>
        public void Fire() { }
    }

    public class BullseyeSearch
    {
        public enum SortMode
        {
            None,
            Distance,
            Angle,
            DistanceAndAngle,
        }

        public Vector3 searchOrigin;
        public Vector3 searchDirection;
        public float maxDistanceFilter = float.PositiveInfinity;
        public float maxAngleFilter = 180f;
        public TeamMask teamMaskFilter = TeamMask.all;
        public bool filterByLoS = true;
        public bool filterByDistinctEntity;
        public QueryTriggerInteraction queryTriggerInteraction;
        public SortMode sortMode = SortMode.Distance;

        private readonly List<HurtBox> candidates = new List<HurtBox>();
        private readonly HashSet<GameObject> filteredOut = new HashSet<GameObject>();

        /// <summary>
        /// Only clears the list here, so GetResults always yields nothing, unlike the game, which
        /// gathers hurt boxes that pass the filters.
        /// </summary>
        public void RefreshCandidates() => candidates.Clear();

        public void FilterOutGameObject(GameObject gameObject)
        {
            if (gameObject) filteredOut.Add(gameObject);
        }

        public IEnumerable<HurtBox> GetResults() =>
            candidates.Where(h => h && (h.healthComponent == null || !filteredOut.Contains(h.healthComponent.gameObject))).ToList();
    }
}
