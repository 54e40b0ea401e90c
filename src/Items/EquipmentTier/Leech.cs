/*
 * Replaces the LifeSteal buff's healing. An IL patch neutralizes its check in
 * GlobalEventManager.ProcessHitEnemy, and a shared damage-event handler instead heals any attacker
 * with that buff for 20% of the damage dealt.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.ConVar;
using R2API.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using UnityEngine;

namespace RainstormRefinery.Items.EquipmentTier {
    public class Leech {

        public Leech() {
            IL.RoR2.GlobalEventManager.ProcessHitEnemy += DisableVanillaLeech;
            SharedHooks.Handle_GlobalDamageEvent_Actions += TotalDamageLeech;
        }
        private void DisableVanillaLeech(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Buffs), nameof(RoR2Content.Buffs.LifeSteal))
            );
            if (!found)
            {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.Leech: DisableVanillaLeech hook failed");
                return;
            }
            // Skips the buff load and the instruction after it, then swaps the value left on the
            // stack for 0, so the code that follows sees false.
            c.Index += 2;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4_0);
        }
        private void TotalDamageLeech(DamageReport damageReport) {
            CharacterBody attackerBody = damageReport.attackerBody;
            if (!(attackerBody != null))
            {
                return;
            }
            if (attackerBody.HasBuff(RoR2Content.Buffs.LifeSteal))
            {
                float multiplier = 0.2f;
                // For example, a hit dealing 150 damage heals 30.
                float amount = damageReport.damageDealt * multiplier;
                attackerBody.healthComponent.Heal(amount, default(ProcChainMask), true);
            }
        }
    }
}
