/*
 * Keeps pressure mines from detonating before they are fully armed. An IL edit to
 * WaitForTarget.FixedUpdate makes the has-target check also require the arming state machine to be
 * in MineArmingFull.
 */
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using UnityEngine;
using RainstormRefinery.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using EntityStates.Engi.Mine;

namespace RainstormRefinery.Survivors.Engineer {
    public class PressureMine {
        public PressureMine() {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.EngiBodyPlaceMine).skillDescriptionToken += "_REFINERY";

            IL.EntityStates.Engi.Mine.WaitForTarget.FixedUpdate += PreventEarlyDetonation;
        }

        static void PreventEarlyDetonation(ILContext il) {
            ILCursor c = new ILCursor(il);

            if(!c.TryGotoNext(
                x => x.MatchCallvirt<ProjectileTargetComponent>("get_target")
                )) {
                Debug.LogError("RainstormRefinery.Survivors.Engineer.PressureMine: PreventEarlyDetonation hook failed");
                return;
            }
            // Two instructions past the target getter, the delegate takes the bool on the stack
            // and the mine state pushed by Ldarg_0. It returns false unless the arming state's
            // type is exactly MineArmingFull, so a subclass would not count.
            c.Index += 2;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<bool, WaitForTarget, bool>>((hasTarget, mine) => {
                return hasTarget && mine.armingStateMachine.state.GetType() == typeof(MineArmingFull);
            });
        }
    }
}
