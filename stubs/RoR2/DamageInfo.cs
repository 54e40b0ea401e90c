// Stand-in for the game's RoR2.DamageInfo / DamageReport / DamageType family (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using UnityEngine;

namespace RoR2
{
    /// <summary>
    /// Only some of the game's flags are named here; the game's enum also has others, for one the
    /// bit between Stun1s and IgniteOnHit, and casting any such bit value to this type still works
    /// as with any flags enum.
    /// </summary>
    [Flags]
    public enum DamageType : uint
    {
        Generic = 0,
        NonLethal = 1u << 0,
        BypassArmor = 1u << 1,
        ResetCooldownsOnKill = 1u << 2,
        SlowOnHit = 1u << 3,
        WeakOnHit = 1u << 4,
        Stun1s = 1u << 5,
        IgniteOnHit = 1u << 7,
        Freeze2s = 1u << 8,
        BleedOnHit = 1u << 10,
        PoisonOnHit = 1u << 12,
        SuperBleedOnCrit = 1u << 27,
    }

    [Flags]
    public enum DamageTypeExtended : ulong
    {
        Generic = 0,
        CrippleOnHit = 1ul << 20,
        Submerge = 1ul << 30,
        WagerysCurse = 1ul << 40,
        SolusMineDetonation = 1ul << 41,
    }

    [Flags]
    public enum DamageSource : byte
    {
        NoneSpecified = 0,
        Primary = 1,
        Secondary = 2,
        Utility = 4,
        Special = 8,
        Equipment = 16,
        Hazard = 32,
    }

    public enum DamageColorIndex : byte
    {
        Default,
        Bleed,
        Heal,
        Item,
        Fragile,
        WeakPoint,
        Poison,
        Sniper,
        SuperBleed,
        DeathMark,
        Void,
        Count,
    }

    public struct DamageTypeCombo : IEquatable<DamageTypeCombo>
    {
        public DamageType damageType;
        public DamageTypeExtended damageTypeExtended;
        public DamageSource damageSource;
        // R2API's assembly patch adds this field to the game's struct; DamageAPI keeps its modded
        // damage-type bits here.
        public byte[] r2api_moddedDamageTypes;

        public DamageTypeCombo(DamageType damageType, DamageTypeExtended damageTypeExtended, DamageSource damageSource)
        {
            this.damageType = damageType;
            this.damageTypeExtended = damageTypeExtended;
            this.damageSource = damageSource;
        }

        public static DamageTypeCombo Generic => new DamageTypeCombo(DamageType.Generic, DamageTypeExtended.Generic, DamageSource.NoneSpecified);
        public static DamageTypeCombo GenericPrimary => new DamageTypeCombo(DamageType.Generic, DamageTypeExtended.Generic, DamageSource.Primary);
        public static DamageTypeCombo GenericSecondary => new DamageTypeCombo(DamageType.Generic, DamageTypeExtended.Generic, DamageSource.Secondary);
        public static DamageTypeCombo GenericUtility => new DamageTypeCombo(DamageType.Generic, DamageTypeExtended.Generic, DamageSource.Utility);

        public bool IsDamageSourceSkillBased =>
            (damageSource & (DamageSource.Primary | DamageSource.Secondary | DamageSource.Utility | DamageSource.Special)) != 0;

        public static implicit operator DamageTypeCombo(DamageType damageType) => new DamageTypeCombo(damageType, DamageTypeExtended.Generic, DamageSource.NoneSpecified);
        public static implicit operator DamageTypeCombo(DamageTypeExtended damageTypeExtended) => new DamageTypeCombo(DamageType.Generic, damageTypeExtended, DamageSource.NoneSpecified);
        public static implicit operator DamageTypeCombo(DamageSource damageSource) => new DamageTypeCombo(DamageType.Generic, DamageTypeExtended.Generic, damageSource);
        public static explicit operator ulong(DamageTypeCombo combo) => (ulong)combo.damageType | (ulong)combo.damageTypeExtended | ((ulong)combo.damageSource << 56);

        public static DamageTypeCombo operator |(DamageTypeCombo a, DamageTypeCombo b) =>
            new DamageTypeCombo(a.damageType | b.damageType, a.damageTypeExtended | b.damageTypeExtended, a.damageSource | b.damageSource);
        public static DamageTypeCombo operator &(DamageTypeCombo a, DamageTypeCombo b) =>
            new DamageTypeCombo(a.damageType & b.damageType, a.damageTypeExtended & b.damageTypeExtended, a.damageSource & b.damageSource);
        public static DamageType operator &(DamageTypeCombo a, DamageType b) => a.damageType & b;
        public static DamageTypeExtended operator &(DamageTypeCombo a, DamageTypeExtended b) => a.damageTypeExtended & b;
        public static DamageSource operator &(DamageTypeCombo a, DamageSource b) => a.damageSource & b;
        public static DamageTypeCombo operator ~(DamageTypeCombo a) =>
            new DamageTypeCombo(~a.damageType, ~a.damageTypeExtended, ~a.damageSource);
        public static bool operator ==(DamageTypeCombo a, DamageTypeCombo b) => a.Equals(b);
        public static bool operator !=(DamageTypeCombo a, DamageTypeCombo b) => !a.Equals(b);

        public bool Equals(DamageTypeCombo other) =>
            damageType == other.damageType && damageTypeExtended == other.damageTypeExtended && damageSource == other.damageSource
            && System.Linq.Enumerable.SequenceEqual(r2api_moddedDamageTypes ?? Array.Empty<byte>(), other.r2api_moddedDamageTypes ?? Array.Empty<byte>());
        public override bool Equals(object obj) => obj is DamageTypeCombo other && Equals(other);
        public override int GetHashCode() => HashCode.Combine(damageType, damageTypeExtended, damageSource);
    }

    public class DamageInfo
    {
        public float damage;
        public bool crit;
        public GameObject inflictor;
        public GameObject attacker;
        public Vector3 position;
        public Vector3 force;
        public bool rejected;
        public ProcChainMask procChainMask;
        public float procCoefficient = 1f;
        public DamageTypeCombo damageType;
        public DamageColorIndex damageColorIndex;
        public HurtBox inflictedHurtbox;
        public bool firstHitOfDelayedDamageSecondHalf;
    }

    /// <summary>
    /// The game's DamageReport constructor takes the hit, the victim and the damage dealt and fills
    /// in attacker and victim bodies and masters from them; here these are plain fields that stay
    /// null unless set by hand.
    /// </summary>
    public class DamageReport
    {
        public DamageInfo damageInfo;
        public HealthComponent victim;
        public float damageDealt;
        public GameObject attacker;
        public CharacterBody attackerBody;
        public CharacterMaster attackerMaster;
        public CharacterBody victimBody;
        public CharacterMaster victimMaster;

    }
}
