/*
 * Replaces the thorns item's retaliation with lightning orbs scaled by the size of the hit, but
 * only if the static enabled flag is set when the class is constructed. An IL edit feeds zero in
 * place of the second thorns count read in TakeDamageProcess. A handler on the shared post-damage
 * event fires orbs at the nearest enemies around the hit point, sending more orbs over a wider
 * radius the larger the hit is relative to combined health.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Orbs;
using System;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class Razorwire
    {
        /// <summary>
        /// Read only in the constructor, so it must be set before the class is built; later changes
        /// have no effect.
        /// </summary>
        public static Boolean enabled = true;

        public Razorwire()
        {
            if (!enabled)
                return;

            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Thorns);
            item.descriptionToken += "_REFINERY";

            // Vanilla removal
            IL.RoR2.HealthComponent.TakeDamageProcess += DisableVanillaThorns;

            // Razorwire functionality
            SharedHooks.Handle_PostTakeDamageProcess_Actions += RazorwireRework;
        }

        private void RazorwireRework(HealthComponent self, DamageInfo damageInfo, CharacterBody attackerBody)
        {
            // Skips hits with no damage and hits already in a thorns proc chain, which includes
            // damage from these orbs.
            if (self.itemCounts.thorns > 0 && damageInfo.damage > 0f && !damageInfo.procChainMask.HasProc(ProcType.Thorns))
            {
                Single damageRatio = damageInfo.damage / self.fullCombinedHealth;
                // Both casts truncate. Example: 150 damage against 1000 combined health gives a
                // ratio of 0.15, so 1 + 3 = 4 strikes and a radius of 20 + 15 = 35.
                Int32 numStrikes = 1 + (Int32)(damageRatio * 20f); // +1 target per 5% damage taken
                Boolean doppel = self.itemCounts.invadingDoppelganger > 0;
                Single radius = 20f + (Int32)(damageRatio * 100f); // +1m range per 1% damage taken
                Boolean crit = self.body.RollCrit();
                // Example: two stacks give 0.8 + 2.4 = 3.2 times the holder's damage stat per orb;
                // crit is rolled once and shared by all orbs.
                Single shockDamage = (0.8f + 1.2f * self.itemCounts.thorns) * self.body.damage;
                TeamIndex team = self.body.teamComponent.teamIndex;

                SphereSearch sphereSearchA = new();
                sphereSearchA.origin = damageInfo.position;
                sphereSearchA.radius = radius;
                sphereSearchA.mask = LayerIndex.entityPrecise.mask;
                sphereSearchA.queryTriggerInteraction = QueryTriggerInteraction.UseGlobal;

                HurtBox[] enemyCandidates = sphereSearchA.RefreshCandidates()
                                                          .FilterCandidatesByHurtBoxTeam(TeamMask.GetEnemyTeams(team))
                                                          .OrderCandidatesByDistance()
                                                          .FilterCandidatesByDistinctHurtBoxEntities()
                                                          .GetHurtBoxes();

                // Candidates are the holder's enemies, nearest first with one hurt box per entity,
                // so the closest numStrikes are hit, or fewer if fewer are in range.
                for (Int32 j = 0; j < Mathf.Min(numStrikes, enemyCandidates.Length); j++)
                {
                    LightningOrb lightningOrb = new();
                    lightningOrb.attacker = self.gameObject;
                    lightningOrb.bouncedObjects = null;
                    lightningOrb.bouncesRemaining = 0;
                    lightningOrb.damageCoefficientPerBounce = 1f;
                    lightningOrb.damageColorIndex = DamageColorIndex.Bleed;
                    lightningOrb.damageValue = shockDamage;
                    lightningOrb.isCrit = crit;
                    lightningOrb.lightningType = LightningOrb.LightningType.RazorWire;
                    lightningOrb.origin = damageInfo.position;
                    lightningOrb.procChainMask = default;
                    lightningOrb.procChainMask.AddProc(ProcType.Thorns); // avoid reexecuting thorns
                    // Orbs from an invading doppelganger carry no proc coefficient.
                    lightningOrb.procCoefficient = doppel ? 0f : 0.5f;
                    lightningOrb.range = 0f;
                    lightningOrb.teamIndex = team;
                    lightningOrb.target = enemyCandidates[j];

                    OrbManager.instance.AddOrb(lightningOrb);
                }
            }
        }

        private void DisableVanillaThorns(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After, 
                         x => x.MatchLdfld<HealthComponent.ItemCounts>(nameof(HealthComponent.ItemCounts.thorns))
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.Razorwire: DisableVanillaThorns hook failed - Match 1");
                return;
            }
            // Only the second thorns read is replaced with 0; the first is left as is.
            if (!c.TryGotoNext(MoveType.After, 
                         x => x.MatchLdfld<HealthComponent.ItemCounts>(nameof(HealthComponent.ItemCounts.thorns))
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.Razorwire: DisableVanillaThorns hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);
        }
    }
}
