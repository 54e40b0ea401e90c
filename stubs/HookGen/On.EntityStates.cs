// Stand-in for HookGen's MMHOOK On.EntityStates.* events: hook delegates and plain static events, nothing fires them.
namespace On.EntityStates
{
    public static class FrozenState
    {
        /// <summary>
        /// Nothing in this stub ever builds an orig_ delegate. In MMHOOK, the hook machinery
        /// creates one that calls the unpatched game method and passes it to each handler.
        /// </summary>
        public delegate void orig_OnEnter(global::EntityStates.FrozenState self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.FrozenState self);
        /// <summary>
        /// Adding a hook_ handler here only stores it. With MMHOOK, the handler runs in place of
        /// the game's FrozenState.OnEnter on every call, and the game code runs only if the handler
        /// invokes orig.
        /// </summary>
        public static event hook_OnEnter OnEnter;
    }
}

namespace On.EntityStates.Bison
{
    public static class Charge
    {
        public delegate void orig_OnEnter(global::EntityStates.Bison.Charge self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Bison.Charge self);
        public static event hook_OnEnter OnEnter;
    }
}

namespace On.EntityStates.Captain.Weapon
{
    public static class FireCaptainShotgun
    {
        public delegate void orig_ModifyBullet(global::EntityStates.Captain.Weapon.FireCaptainShotgun self, global::RoR2.BulletAttack bulletAttack);
        public delegate void hook_ModifyBullet(orig_ModifyBullet orig, global::EntityStates.Captain.Weapon.FireCaptainShotgun self, global::RoR2.BulletAttack bulletAttack);
        public static event hook_ModifyBullet ModifyBullet;
    }
    public static class SetupSupplyDrop
    {
        public delegate void orig_OnEnter(global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public static event hook_OnEnter OnEnter;
        public delegate void orig_OnExit(global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public delegate void hook_OnExit(orig_OnExit orig, global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public static event hook_OnExit OnExit;
        public delegate void orig_Update(global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public delegate void hook_Update(orig_Update orig, global::EntityStates.Captain.Weapon.SetupSupplyDrop self);
        public static event hook_Update Update;
    }
}

namespace On.EntityStates.CaptainDefenseMatrixItem
{
    public static class DefenseMatrixOn
    {
        public delegate bool orig_DeleteNearbyProjectile(global::EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn self);
        /// <summary>
        /// For hooks with a return value, MMHOOK makes the handler's result stand in for the
        /// method's own, whether or not orig was called. In this stub no call reaches a handler, so
        /// its result goes nowhere.
        /// </summary>
        public delegate bool hook_DeleteNearbyProjectile(orig_DeleteNearbyProjectile orig, global::EntityStates.CaptainDefenseMatrixItem.DefenseMatrixOn self);
        public static event hook_DeleteNearbyProjectile DeleteNearbyProjectile;
    }
}

namespace On.EntityStates.CaptainSupplyDrop
{
    public static class EquipmentRestockMainState
    {
        public delegate global::RoR2.Interactability orig_GetInteractability(global::EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, global::RoR2.Interactor activator);
        public delegate global::RoR2.Interactability hook_GetInteractability(orig_GetInteractability orig, global::EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, global::RoR2.Interactor activator);
        public static event hook_GetInteractability GetInteractability;
        public delegate void orig_OnInteractionBegin(global::EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, global::RoR2.Interactor activator);
        public delegate void hook_OnInteractionBegin(orig_OnInteractionBegin orig, global::EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, global::RoR2.Interactor activator);
        public static event hook_OnInteractionBegin OnInteractionBegin;
    }
}

namespace On.EntityStates.Chef
{
    public static class OilSpillBase
    {
        public delegate global::RoR2.DamageTypeCombo orig_GetBlastDamageType(global::EntityStates.Chef.OilSpillBase self);
        public delegate global::RoR2.DamageTypeCombo hook_GetBlastDamageType(orig_GetBlastDamageType orig, global::EntityStates.Chef.OilSpillBase self);
        public static event hook_GetBlastDamageType GetBlastDamageType;
        public delegate void orig_OnEnter(global::EntityStates.Chef.OilSpillBase self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Chef.OilSpillBase self);
        public static event hook_OnEnter OnEnter;
    }
}

namespace On.EntityStates.Commando
{
    public static class DodgeState
    {
        public delegate void orig_OnEnter(global::EntityStates.Commando.DodgeState self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Commando.DodgeState self);
        public static event hook_OnEnter OnEnter;
        public delegate void orig_OnExit(global::EntityStates.Commando.DodgeState self);
        public delegate void hook_OnExit(orig_OnExit orig, global::EntityStates.Commando.DodgeState self);
        public static event hook_OnExit OnExit;
    }
}

namespace On.EntityStates.Croco
{
    public static class Bite
    {
        public delegate void orig_AuthorityModifyOverlapAttack(global::EntityStates.Croco.Bite self, global::RoR2.OverlapAttack overlapAttack);
        public delegate void hook_AuthorityModifyOverlapAttack(orig_AuthorityModifyOverlapAttack orig, global::EntityStates.Croco.Bite self, global::RoR2.OverlapAttack overlapAttack);
        public static event hook_AuthorityModifyOverlapAttack AuthorityModifyOverlapAttack;
    }
}

namespace On.EntityStates.FalseSon
{
    public static class LunarStake
    {
        public delegate void orig_OnEnter(global::EntityStates.FalseSon.LunarStake self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.FalseSon.LunarStake self);
        public static event hook_OnEnter OnEnter;
        public delegate void orig_OnExit(global::EntityStates.FalseSon.LunarStake self);
        public delegate void hook_OnExit(orig_OnExit orig, global::EntityStates.FalseSon.LunarStake self);
        public static event hook_OnExit OnExit;
    }
}

namespace On.EntityStates.FriendUnit
{
    public static class KineticAura
    {
        public delegate global::RoR2.HurtBox orig_GetBestTarget(global::EntityStates.FriendUnit.KineticAura self);
        public delegate global::RoR2.HurtBox hook_GetBestTarget(orig_GetBestTarget orig, global::EntityStates.FriendUnit.KineticAura self);
        public static event hook_GetBestTarget GetBestTarget;
    }
}

namespace On.EntityStates.Headstompers
{
    public static class HeadstompersCooldown
    {
        public delegate void orig_OnEnter(global::EntityStates.Headstompers.HeadstompersCooldown self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Headstompers.HeadstompersCooldown self);
        public static event hook_OnEnter OnEnter;
    }
}

namespace On.EntityStates.LaserTurbine
{
    public static class RechargeState
    {
        public delegate void orig_FixedUpdate(global::EntityStates.LaserTurbine.RechargeState self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.LaserTurbine.RechargeState self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}

namespace On.EntityStates.LemurianMonster
{
    public static class Bite
    {
        public delegate void orig_FixedUpdate(global::EntityStates.LemurianMonster.Bite self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.LemurianMonster.Bite self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}

namespace On.EntityStates.Mage
{
    public static class FlyUpState
    {
        public delegate void orig_FixedUpdate(global::EntityStates.Mage.FlyUpState self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.Mage.FlyUpState self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}

namespace On.EntityStates.Seeker
{
    public static class Meditate
    {
        public delegate float orig_CalculateBlastEffectScale(global::EntityStates.Seeker.Meditate self, int chakraAmount);
        public delegate float hook_CalculateBlastEffectScale(orig_CalculateBlastEffectScale orig, global::EntityStates.Seeker.Meditate self, int chakraAmount);
        public static event hook_CalculateBlastEffectScale CalculateBlastEffectScale;
    }
}

namespace On.EntityStates.SolusMine
{
    public static class SolusMineMain
    {
        public delegate void orig_FixedUpdate(global::EntityStates.SolusMine.SolusMineMain self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.SolusMine.SolusMineMain self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}

namespace On.EntityStates.TeleporterHealNovaController
{
    public static class TeleporterHealNovaGeneratorMain
    {
        public delegate void orig_FixedUpdate(global::EntityStates.TeleporterHealNovaController.TeleporterHealNovaGeneratorMain self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.TeleporterHealNovaController.TeleporterHealNovaGeneratorMain self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}

namespace On.EntityStates.Toolbot
{
    public static class FireBuzzsaw
    {
        public delegate global::EntityStates.InterruptPriority orig_GetMinimumInterruptPriority(global::EntityStates.Toolbot.FireBuzzsaw self);
        public delegate global::EntityStates.InterruptPriority hook_GetMinimumInterruptPriority(orig_GetMinimumInterruptPriority orig, global::EntityStates.Toolbot.FireBuzzsaw self);
        /// <summary>
        /// Removing a handler from this stub only drops the stored delegate. With MMHOOK, removal
        /// also takes the detour off the game method.
        /// </summary>
        public static event hook_GetMinimumInterruptPriority GetMinimumInterruptPriority;
        public delegate void orig_OnExit(global::EntityStates.Toolbot.FireBuzzsaw self);
        public delegate void hook_OnExit(orig_OnExit orig, global::EntityStates.Toolbot.FireBuzzsaw self);
        public static event hook_OnExit OnExit;
    }
    public static class ToolbotDualWieldBase
    {
        public delegate void orig_FixedUpdate(global::EntityStates.Toolbot.ToolbotDualWieldBase self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.Toolbot.ToolbotDualWieldBase self);
        public static event hook_FixedUpdate FixedUpdate;
        public delegate void orig_OnEnter(global::EntityStates.Toolbot.ToolbotDualWieldBase self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Toolbot.ToolbotDualWieldBase self);
        public static event hook_OnEnter OnEnter;
    }
    public static class ToolbotStanceSwap
    {
        public delegate void orig_OnEnter(global::EntityStates.Toolbot.ToolbotStanceSwap self);
        public delegate void hook_OnEnter(orig_OnEnter orig, global::EntityStates.Toolbot.ToolbotStanceSwap self);
        public static event hook_OnEnter OnEnter;
    }
}

namespace On.EntityStates.VagrantNovaItem
{
    public static class ReadyState
    {
        public delegate void orig_FixedUpdate(global::EntityStates.VagrantNovaItem.ReadyState self);
        public delegate void hook_FixedUpdate(orig_FixedUpdate orig, global::EntityStates.VagrantNovaItem.ReadyState self);
        public static event hook_FixedUpdate FixedUpdate;
    }
}
