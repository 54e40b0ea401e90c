/*
 * Reworks Commando's dodge roll. The description token is retagged, and the roll no longer cancels
 * sprinting. An IL edit makes DodgeState.FixedUpdate set the motor's velocity straight from the
 * forward direction times the roll speed. OnEnter and OnExit hooks add and then remove one stack
 * of the hidden-invincibility buff on the server, so the roll is invulnerable for the state's
 * lifetime. That buff is also marked hidden.
 */
using EntityStates;
using EntityStates.Commando;
using RoR2;
using RoR2.Skills;
using System;
using UnityEngine;
using RainstormRefinery.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Commando {
    public class TacticalDive {
        public TacticalDive() {
            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CommandoBodyRoll);
            skillDef.skillDescriptionToken += "_REFINERY";

            IL.EntityStates.Commando.DodgeState.FixedUpdate += DodgeState_SmoothMovement;

            On.EntityStates.Commando.DodgeState.OnEnter += CommandoDodge_AddInvincibility;
            On.EntityStates.Commando.DodgeState.OnExit += CommandoDodge_RemoveInvincibility;

            skillDef.cancelSprintingOnActivation = false;

            GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdHiddenInvincibility).isHidden = true;

        }

        void DodgeState_SmoothMovement(ILContext il) {
            ILCursor c = new ILCursor(il);

            if(!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<EntityState>("get_characterMotor")
                )) {
                Debug.LogError("RainstormRefinery.Survivors.Commando.TacticalDive: DodgeState_SmoothMovement hook failed - Match 1");
                return;
            }

            // The delegate is inserted three instructions past the characterMotor getter. The
            // branch emitted after it jumps past the original velocity store, so only the
            // delegate's assignment takes effect.
            c.Index += 3;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Action<DodgeState>>((self) => {
                // The velocity is assigned directly, which gives a constant speed along
                // forwardDirection for every step of the roll.
                self.characterMotor.velocity = self.forwardDirection * self.rollSpeed;
            });
            // The label is defined here but only marked after the second match. The Br therefore
            // skips the original code between the two points.
            ILLabel afterSet = c.DefineLabel();
            c.Emit(OpCodes.Br, afterSet);

            if(!c.TryGotoNext(MoveType.After,
                x => x.MatchStfld<CharacterMotor>("velocity")
                )) {
                Debug.LogError("RainstormRefinery.Survivors.Commando.TacticalDive: DodgeState_SmoothMovement hook failed - Match 2");
                return;
            }
            c.MarkLabel(afterSet);
        }

        /// <summary>
        /// The add in OnEnter and the remove in OnExit run as a pair, so the buff count goes back
        /// to its earlier value when the roll ends. Both run only when NetworkServer.active is
        /// true.
        /// </summary>
        static void CommandoDodge_AddInvincibility(On.EntityStates.Commando.DodgeState.orig_OnEnter orig, DodgeState self) {
            orig(self);
            if(NetworkServer.active) {
                self.characterBody.AddBuff(RoR2Content.Buffs.HiddenInvincibility);
            }
        }

        static void CommandoDodge_RemoveInvincibility(On.EntityStates.Commando.DodgeState.orig_OnExit orig, DodgeState self) {
            orig(self);
            if(NetworkServer.active) {
                self.characterBody.RemoveBuff(RoR2Content.Buffs.HiddenInvincibility);
            }
        }
    }
}
