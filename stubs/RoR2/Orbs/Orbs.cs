// Stand-in for the game's RoR2.Orbs namespace (RoR2 assembly): Orb, OrbManager and the orb kinds the plug-in creates; members the plug-in calls, no game logic.
using System.Collections.Generic;
using UnityEngine;

namespace RoR2.Orbs
{
    public abstract class Orb
    {
        public Vector3 origin;
        public HurtBox target;

        public float duration { get; protected set; }

        public virtual void Begin()
        {
        }

        public virtual void OnArrival()
        {
        }
    }

    public interface IOrbFixedUpdateBehavior
    {
        void FixedUpdate();
    }

    public class OrbManager : MonoBehaviour
    {
        public static OrbManager instance { get; private set; }

        private readonly List<Orb> orbs = new List<Orb>();

        private void Awake()
        {
            instance = this;
        }

        // The game keeps the orb and flies it to its target; the stand-in only keeps it.
        public void AddOrb(Orb orb)
        {
            orbs.Add(orb);
        }
    }

    public class GenericDamageOrb : Orb
    {
        public float damageValue;
        public GameObject attacker;
        public TeamIndex teamIndex;
        public bool isCrit;
        public ProcChainMask procChainMask;
        public float procCoefficient = 1f;
        public DamageColorIndex damageColorIndex;

        /// <summary>
        /// Empty here, while the game's GenericDamageOrb deals damageValue to its target on
        /// arrival.
        /// </summary>
        public override void OnArrival()
        {
        }
    }

    public class HuntressArrowOrb : GenericDamageOrb
    {
    }

    /// <summary>
    /// No Begin or OnArrival override here, so unlike the game's LightningOrb it neither strikes
    /// nor bounces.
    /// </summary>
    public class LightningOrb : Orb
    {
        public enum LightningType
        {
            RazorWire
        }

        public LightningType lightningType;
        public float damageValue;
        public GameObject attacker;
        public TeamIndex teamIndex;
        public bool isCrit;
        public ProcChainMask procChainMask;
        public float procCoefficient = 1f;
        public DamageColorIndex damageColorIndex;
        public List<HealthComponent> bouncedObjects;
        public int bouncesRemaining;
        public float damageCoefficientPerBounce = 1f;
        public float range = 20f;
    }

    public class GoldOrb : Orb
    {
        public uint goldAmount;
    }

    public class InfusionOrb : Orb
    {
        public int maxHpValue;
    }

    public class ItemTransferOrb : Orb
    {
        public ItemIndex itemIndex;
        public int stack;
        public int tempStack;
        public Inventory inventoryToGrantTo;
        public float travelDuration = 1f;
    }
}
