// Stand-in for the game's EntityStates survivor skill states (Commando, Bandit2, Croco, Loader, Mage, Merc, Treebot, VoidSurvivor, Seeker, Heretic) (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates
{
    public class BasicMeleeAttack : BaseState
    {
        public virtual void AuthorityModifyOverlapAttack(OverlapAttack overlapAttack)
        {
        }

        public virtual void OnMeleeHitAuthority()
        {
        }
    }

    public class FireFlower2 : BaseState
    {
    }
}

namespace EntityStates.Commando
{
    public class DodgeState : BaseState
    {
        public float rollSpeed;
        public Vector3 forwardDirection;
    }
}

namespace EntityStates.Bandit2.Weapon
{
    public class Bandit2FireShiv : BaseSkillState
    {
        // Throwing the shiv is game work; the stand-in fires nothing.
        public void FireShiv()
        {
        }
    }
}

namespace EntityStates.Croco
{
    public class Bite : BasicMeleeAttack
    {
    }

    public class Slash : BasicMeleeAttack
    {
    }

    public class BaseLeap : BaseCharacterMain
    {
        public virtual void DoImpactAuthority()
        {
        }
    }

    public class ChainableLeap : BaseLeap
    {
    }

    public class FireSpit : BaseSkillState
    {
    }
}

namespace EntityStates.Loader
{
    public class LoaderMeleeAttack : BasicMeleeAttack
    {
        public static float barrierPercentagePerHit;
    }

    public class GroundSlam : BaseCharacterMain
    {
        public static float minimumDuration;
        public static float blastProcCoefficient;
        public static float blastForce;
        public static Vector3 blastBonusForce;
        public static GameObject blastImpactEffectPrefab;
        public static GameObject blastEffectPrefab;
        public bool detonateNextFrame;
    }

    public class PreGroundSlam : BaseCharacterMain
    {
    }
}

namespace EntityStates.Mage
{
    public class FlyUpState : BaseSkillState
    {
        public static float duration;

        // Moving the body is game work; the stand-in moves nothing.
        public void HandleMovements()
        {
        }
    }
}

namespace EntityStates.Merc
{
    public class Uppercut : BaseSkillState
    {
    }

    public class WhirlwindBase : BaseSkillState
    {
    }
}

namespace EntityStates.Treebot.Weapon
{
    public class AimMortar2 : BaseSkillState
    {
        public virtual void OnProjectileFiredLocal()
        {
        }
    }

    public class FireSonicBoom : BaseSkillState
    {
        public float maxDistance;
        public float idealDistanceToPlaceTargets;
    }

    public class FirePlantSonicBoom : FireSonicBoom
    {
    }
}

namespace EntityStates.VoidSurvivor
{
    public class VoidBlinkBase : BaseState
    {
        public Vector3 GetVelocity()
        {
            // This stub always returns a zero vector, whereas the game's VoidBlinkBase works out
            // the blink velocity from the state's own progress while it runs.
            return default;
        }
    }
}

namespace EntityStates.VoidSurvivor.Weapon
{
    public class CrushBase : BaseSkillState
    {
    }
}

namespace EntityStates.Seeker
{
    public class Meditate : BaseSkillState
    {
        // The blast scale is the game's formula; the stand-in leaves the effect unscaled.
        public float CalculateBlastEffectScale(int chakraAmount)
        {
            return 1f;
        }
    }

    public class SpiritPunch : BaseSkillState
    {
    }
}

namespace EntityStates.Heretic
{
    public class SpawnState : BaseState
    {
        public static GameObject effectPrefab;
        public static int SpawnStateHash = Animator.StringToHash("Spawn");
        public static int SpawnParamHash = Animator.StringToHash("Spawn.playbackRate");
    }
}
