// Stand-in for the game's monster EntityStates (FrozenState, Lemurian, Bison, Jellyfish, AcidLarva, Scorchling, SolusMine, DefectiveUnit) (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates
{
    public class FrozenState : BaseState
    {
    }
}

namespace EntityStates.LemurianMonster
{
    public class Bite : BaseState
    {
        public bool hasBit;
    }
}

namespace EntityStates.Bison
{
    public class Charge : BaseState
    {
    }
}

namespace EntityStates.JellyfishMonster
{
    public class JellyNova : BaseState
    {
        // The nova blast is game work; the stand-in fires nothing.
        public void Detonate()
        {
        }
    }
}

namespace EntityStates.AcidLarva
{
    public class LarvaLeap : BaseCharacterMain
    {
        // The leap blast is game work; the stand-in fires nothing.
        public BlastAttack.Result DetonateAuthority()
        {
            return default;
        }
    }
}

namespace EntityStates.Scorchling
{
    public class DeathState : GenericCharacterDeath
    {
    }
}

namespace EntityStates.SolusMine
{
    public class SolusMineMain : BaseState
    {
        public bool _passedDetonationRequirement;
    }
}

namespace EntityStates.DefectiveUnit
{
    public class DefectiveUniBaseState : BaseState
    {
        public virtual float AccumulatedSkillSpan => 0f;
    }
}
