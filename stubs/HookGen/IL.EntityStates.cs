// Stand-in for HookGen's MMHOOK IL.EntityStates.* events: plain static ILContext.Manipulator events, nothing fires them.
namespace IL.EntityStates
{
    public static class FireFlower2
    {
        /// <summary>
        /// Adding a manipulator here only stores the delegate. With MMHOOK, the add accessor
        /// applies an IL hook to the named game method at once, so the manipulator edits that
        /// method's IL, and removing it undoes the hook.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
    public static class GenericCharacterMain
    {
        /// <summary>
        /// No event in this stub is ever raised or read, so a manipulator added here is never
        /// handed an ILContext. Any error it would raise while patching never shows up with this
        /// stub.
        /// </summary>
        public static event global::MonoMod.Cil.ILContext.Manipulator ProcessJump_bool;
    }
}

namespace IL.EntityStates.AcidLarva
{
    public static class LarvaLeap
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DetonateAuthority;
    }
}

namespace IL.EntityStates.Bandit2.Weapon
{
    public static class Bandit2FireShiv
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireShiv;
    }
}

namespace IL.EntityStates.Captain.Weapon
{
    public static class CallSupplyDropBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.Chef
{
    public static class Glaze
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireGrenade;
    }
    public static class OilSpillBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnExit;
    }
}

namespace IL.EntityStates.Commando
{
    public static class DodgeState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.Croco
{
    public static class Bite
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnMeleeHitAuthority;
    }
    public static class ChainableLeap
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DoImpactAuthority;
    }
    public static class FireSpit
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
    public static class Slash
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnMeleeHitAuthority;
    }
}

namespace IL.EntityStates.Drone.Command
{
    public static class CommandFireMissiles
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireMissile;
    }
}

namespace IL.EntityStates.Drone.DroneWeapon
{
    public static class FireMissileBarrage
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FireMissile;
    }
}

namespace IL.EntityStates.Engi.Mine
{
    public static class WaitForTarget
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.FalseSon
{
    public static class LaserFather
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator GetNextStateAuthority;
    }
    public static class LaserFatherBurstPrep
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.Headstompers
{
    public static class HeadstompersFall
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator DoStompExplosionAuthority;
    }
}

namespace IL.EntityStates.Heretic
{
    public static class SpawnState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.JellyfishMonster
{
    public static class JellyNova
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator Detonate;
    }
}

namespace IL.EntityStates.LaserTurbine
{
    public static class AimState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.Loader
{
    public static class GroundSlam
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class PreGroundSlam
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.Mage
{
    public static class FlyUpState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator HandleMovements;
    }
}

namespace IL.EntityStates.Merc
{
    public static class Uppercut
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class WhirlwindBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.Scorchling
{
    public static class DeathState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.Seeker
{
    public static class Meditate
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator Update;
    }
    public static class SpiritPunch
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
}

namespace IL.EntityStates.TeleporterHealNovaController
{
    public static class TeleporterHealNovaPulse
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.Toolbot
{
    public static class FireBuzzsaw
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator FixedUpdate;
    }
    public static class ToolbotDualWieldBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
        public static event global::MonoMod.Cil.ILContext.Manipulator OnExit;
    }
}

namespace IL.EntityStates.Treebot.Weapon
{
    public static class AimMortar2
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnProjectileFiredLocal;
    }
    public static class FirePlantSonicBoom
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
    public static class FireSonicBoom
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.VagrantNovaItem
{
    public static class DetonateState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
    public static class RechargeState
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}

namespace IL.EntityStates.VoidSurvivor
{
    public static class VoidBlinkBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator GetVelocity;
    }
}

namespace IL.EntityStates.VoidSurvivor.Weapon
{
    public static class CrushBase
    {
        public static event global::MonoMod.Cil.ILContext.Manipulator OnEnter;
    }
}
