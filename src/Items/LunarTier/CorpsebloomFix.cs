/*
 * Routes server-side healing for a body with a repeat-heal component into that component's
 * reserve. Only non-regeneration heals that are not already tagged as repeat heals are moved, and
 * each is scaled up by the stack count.
 */
using RoR2;
using System;
using UnityEngine;
using UnityEngine.Networking;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using static UnityEngine.UI.CanvasScaler;
using RainstormRefinery.Utils;
using R2API;

namespace RainstormRefinery.Items.LunarTier
{
    public class CorpsebloomFix
    {
        public CorpsebloomFix()
        {
            On.RoR2.HealthComponent.Heal += this.CorpsebloomHealingFix;
        }

        private float CorpsebloomHealingFix(On.RoR2.HealthComponent.orig_Heal orig, HealthComponent self, float amount, ProcChainMask procChainMask, bool nonRegen)
        {
            if (NetworkServer.active && self.repeatHealComponent
                && nonRegen && !procChainMask.HasProc(ProcType.RepeatHeal))
            {
                // With 2 stacks, an incoming heal of 10 adds 10 × (1 + 2) = 30 to the reserve.
                // Returning 0 reports that nothing was healed directly.
                self.repeatHealComponent.AddReserve(amount * (1+self.itemCounts.repeatHeal), procChainMask);
                return 0f;
            }
            return orig(self, amount, procChainMask, nonRegen);
        }
    }
}
