// Stand-in for the game's RoR2.Items namespace (RoR2 assembly): BaseItemBodyBehavior and the item behaviours the plug-in hooks or names; members the plug-in calls, no game logic.
using System;
using UnityEngine;

namespace RoR2.Items
{
    public abstract class BaseItemBodyBehavior : MonoBehaviour
    {
        [AttributeUsage(AttributeTargets.Method)]
        public class ItemDefAssociationAttribute : Attribute
        {
            public Type behaviorTypeOverride;
            public bool useOnServer = true;
            public bool useOnClient = true;
        }

        public int stack;

        public CharacterBody body { get; private set; }

        protected void Awake()
        {
            body = GetComponent<CharacterBody>();
        }
    }

    public class CooldownOnCritBodyBehavior : BaseItemBodyBehavior
    {
    }

    public class ImmuneToDebuffBehavior : BaseItemBodyBehavior
    {
        /// <summary>
        /// Both checks always return false in this stub, so no debuff or damage over time is ever
        /// blocked; the game's versions return true when a body with the item stops it.
        /// </summary>
        public static bool OverrideDebuff(BuffDef buffDef, CharacterBody body)
        {
            return false;
        }

        public static bool OverrideDot(InflictDotInfo inflictDotInfo)
        {
            return false;
        }

        public void FixedUpdate()
        {
        }
    }

    public class JumpDamageStrikeBodyBehavior : BaseItemBodyBehavior
    {
        public static float MoveSpeedVelocityPerCharge;
        public static float JumpVelocityPerCharge;

        public float GetRadius(int charge, int stacks)
        {
            return 0f;
        }

        public void UpdateCharge()
        {
        }

        public void DischargeEffects()
        {
        }
    }

    public class PhasingBodyBehavior : BaseItemBodyBehavior
    {
        public void Start()
        {
        }
    }

    public class MushroomBodyBehavior : BaseItemBodyBehavior
    {
        public void FixedUpdate()
        {
        }
    }

    public class ShockNearbyBodyBehavior : BaseItemBodyBehavior
    {
        public void FixedUpdate()
        {
        }
    }

    public class SprintWispBodyBehavior : BaseItemBodyBehavior
    {
        public static float searchRadius;

        public void Fire()
        {
        }
    }

    public class SharedSufferingItemBehaviour : BaseItemBodyBehavior
    {
        public int currentMax { get; private set; }
    }

    public class DuplicatorBehavior : BaseItemBodyBehavior
    {
        public float CalculateNewItemDecayDuration()
        {
            return 0f;
        }
    }

    public class DronesDropDynamiteBehaviour : BaseItemBodyBehavior
    {
        public void UpdateMinionInventory()
        {
        }
    }

    public class DroneDynamiteBehaviour : MonoBehaviour
    {
        public void FixedUpdate()
        {
        }
    }

    public static class MultiShopCardUtils
    {
        public static void OnPurchase(CostTypeDef.PayCostContext context, int moneyCost)
        {
        }
    }

    public static class TransferDebuffOnHitUtils
    {
        public static void FireProjectile(CharacterBody sourceBody, GameObject target)
        {
        }
    }

    public static class WardOnLevelManager
    {
        public static GameObject wardPrefab;

        public static void OnCharacterLevelUp(CharacterBody characterBody)
        {
        }
    }
}
