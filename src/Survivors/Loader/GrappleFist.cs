using System;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using RoR2.Projectile;
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Loader
{
    /// <summary>
    /// Retunes the Loader grapple: the yank hook deals no damage, pulls at a capped speed and
    /// suspends the owner's gravity while gripping.
    /// </summary>
    public class GrappleFist
    {
        public static bool enabled = true;

        public GrappleFist()
        {
            if (enabled)
            {
                // The description token is swapped only when enabled, so the text matches the
                // retuned values.
                GetAssetPaths.Load<RoR2.Skills.SkillDef>(SkillDef.FireYankHook).skillDescriptionToken += "_REFINERY";
            }
            
            // Both hook skills lose isCombatSkill whether or not the rework is enabled.
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(SkillDef.FireHook).isCombatSkill = false;
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(SkillDef.FireYankHook).isCombatSkill = false;

            // Everything below applies only when enabled is set.
            if (!enabled) return;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Loader/EntityStates.Loader.FireYankHook.asset", "damageCoefficient", "0");

            var yankHook = GetAssetPaths.Load<UnityEngine.GameObject>(GameObject.LoaderYankHook);
            // Remove damage from hook
            var overlapAttack = yankHook.GetComponent<RoR2.Projectile.ProjectileOverlapAttack>();
            overlapAttack.damageCoefficient = 0.0f;

            // Hook does not accelerate, stops immediately when player is 4 meters from hook
            var controller = yankHook.GetComponent<ProjectileGrappleController>();
            // Zero initial impulse, so the pull builds from acceleration alone and is capped at 60
            // by the grip-state hook.
            controller.initiallMoveImpulse = 0f;
            controller.acceleration = 120f;
            controller.nearBreakDistance = 4f;
            controller.lookAcceleration = 0f;
            controller.moveAcceleration = 0f;
            controller.escapeForceMultiplier = 4f;
            controller.maxTravelDistance = 100f;

            // hook projectile speed
            var projectileSimple = yankHook.GetComponent<ProjectileSimple>();
            // With maxTravelDistance 100, the hook reaches full range in about 0.21 s (100 / 480).
            projectileSimple.desiredForwardSpeed = 480f;

            // Cap player velocity while being pulled
            IL.RoR2.Projectile.ProjectileGrappleController.GripState.FixedUpdateBehavior += SpikedFistFixedSpeed;
            // Disable entity gravity on entering grip state
            IL.RoR2.Projectile.ProjectileGrappleController.GripState.OnEnter += SpikedFistNoGrav;
            // Enable entity gravity on entering return state
            IL.RoR2.Projectile.ProjectileGrappleController.ReturnState.OnEnter += SpikedFistGravReset;
            // Alter fist startup timing and yank speed
            On.RoR2.Projectile.ProjectileGrappleController.YankState.OnEnter += (orig, self) =>
            {
                // These are static fields, so they are set before orig on every entry and affect
                // every YankState, not only this projectile's.
                ProjectileGrappleController.YankState.delayBeforeYanking = 0.2f;
                ProjectileGrappleController.YankState.yankSpeed = 6f;
                orig(self);
            };
        }

        // Set max velocity during pull state
        private static void SpikedFistFixedSpeed(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Anchors on the first ldc.i4.1 in GripState.FixedUpdateBehavior and then skips two
            // more instructions, so any change to that IL order moves or breaks the injection
            // point.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(1)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.GrappleFist: SpikedFistFixedSpeed hook failed");
                return;
            }

            c.Index += 2;
            c.Emit(OpCodes.Ldarg_0);
            // The delegate pushes a bool that is popped right after, leaving the stack unchanged;
            // it runs only for its side effect. A speed of 90 is rescaled to 60 with its direction
            // kept.
            c.EmitDelegate<Func<ProjectileGrappleController.GripState, bool>>(controller =>
            {
                // Maximum speed check
                // Don't do anything to anything that isn't the Loader's hook
                if (controller.gameObject.name.Contains("LoaderYankHook"))
                {
                    // Maximum pull speed
                    if (controller.owner.characterMotor.velocity.magnitude > 60f)
                    {
                        // Enforce maximum speed
                        controller.owner.characterMotor.velocity = controller.owner.characterMotor.velocity.normalized * 60f;
                    }

                }

                return true;
            });
            c.Emit(OpCodes.Pop);
        }

        // Disable player gravity during grip state
        private static void SpikedFistNoGrav(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Injected right after the grip state writes the motor velocity, so gravity is off
            // from the grip's first frame.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchStfld<CharacterMotor>("velocity")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.GrappleFist: SpikedFistNoGrav hook failed");
                return;
            }

            c.Emit(OpCodes.Ldarg_0);

            c.EmitDelegate<Func<ProjectileGrappleController.GripState, bool>>(controller =>
            {
                // Disable gravity
                // Don't do anything to anything that isn't the Loader's hook
                if (controller.gameObject.name.Contains("LoaderYankHook"))
                {
                    // Turned back on only by the ReturnState.OnEnter hook below.
                    controller.owner.characterMotor.useGravity = false;
                }

                return true;
            });
            c.Emit(OpCodes.Pop);
        }

        // Restore player gravity during the return state
        private static void SpikedFistGravReset(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Runs in ReturnState.OnEnter after returnSpeedAcceleration is stored.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchStfld<ProjectileGrappleController.ReturnState>("returnSpeedAcceleration")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.GrappleFist: SpikedFistGravReset hook failed");
                return;
            }

            c.Emit(OpCodes.Ldarg_0);

            c.EmitDelegate<Func<ProjectileGrappleController.ReturnState, bool>>(controller =>
            {
                // Enable gravity
                // Don't do anything to anything that isn't the Loader's hook
                if (controller.gameObject.name.Contains("LoaderYankHook"))
                {
                    controller.owner.characterMotor.useGravity = true;
                }

                return true;
            });
            c.Emit(OpCodes.Pop);
        }
    }
}
