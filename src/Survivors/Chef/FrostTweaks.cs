/*
 * Keeps Frost and the frozen state apart on the server. One hook drops new Frost applications
 * while the body's health component reports that it is frozen. A second hook clears any Frost
 * stacks right after FrozenState has entered.
 */
using EntityStates;
using MonoMod.Cil;
using R2API;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Networking;
using RainstormRefinery.Utils;
using RoR2.ExpansionManagement;

namespace RainstormRefinery.Survivors.Chef {
    public class FrostTweaks {
        public FrostTweaks() {

            On.RoR2.CharacterBody.AddTimedBuffInternal += CharacterBody_PreventFrostAfterFreeze;

            On.EntityStates.FrozenState.OnEnter += RemoveFrostOnEntry;

        }

        void CharacterBody_PreventFrostAfterFreeze(On.RoR2.CharacterBody.orig_AddTimedBuffInternal orig, CharacterBody self, BuffDef buffDef, float duration, float totalDurationOverride) {
            if(NetworkServer.active && buffDef == DLC2Content.Buffs.Frost) {
                // This local is always false, so the early return depends only on the frozen flag.
                bool alwaysFreeze = false;
                bool alreadyFrozen = self.healthComponent.isInFrozenState;
                if(alwaysFreeze || alreadyFrozen)
                    return;
            }
            // Other buffs, calls made on clients, and Frost applied to an unfrozen body all pass
            // through unchanged.
            orig(self, buffDef, duration, totalDurationOverride);
        }

        void RemoveFrostOnEntry(On.EntityStates.FrozenState.orig_OnEnter orig, EntityStates.FrozenState self) {
            // The original OnEnter runs first, so the body is already frozen when its Frost timers
            // are cleared.
            orig(self);
            if(self.characterBody.HasBuff(DLC2Content.Buffs.Frost)) {
                self.characterBody.ClearTimedBuffs(DLC2Content.Buffs.Frost);
            }
        }
    }
}
