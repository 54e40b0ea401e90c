/*
 * Replaces the phasing item's stock trigger with a chance that rolls after each hit taken on the
 * server. The item's own behaviour component destroys itself on Start. A damage hook instead
 * grants the cloak and speed buffs, for a duration that grows with stacks, and plays an effect.
 * The constructor also suffixes the text tokens and removes the tag that blocks stealing.
 */
using RainstormRefinery.Utils;
using RainstormRefinery.Survivors;
using RoR2;
using System;
using UnityEngine;
using UnityEngine.Networking;
using R2API;

namespace RainstormRefinery.Items.UncommonTier
{
    public class Stealthkit
    {
        public Stealthkit()
        {
            if (!enabled) return;

            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Phasing);

            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY";

            SneedUtils.RemoveItemTag(itemDef, ItemTag.CannotSteal);

            On.RoR2.Items.PhasingBodyBehavior.Start += (orig, self) =>
            {
                UnityEngine.Object.Destroy(self);
            };

            On.RoR2.HealthComponent.TakeDamageProcess += StealthkitBehavior;
        }
        private void StealthkitBehavior(On.RoR2.HealthComponent.orig_TakeDamageProcess orig, HealthComponent self, DamageInfo damageInfo)
        {
            // Read before orig runs, so the health this hit actually removed can be measured
            // afterwards.
            float combinedHealthBeforeDamage = self.combinedHealth;
            orig(self, damageInfo);
            if (NetworkServer.active && !damageInfo.rejected)
            {
                if (self.alive)
                {
                    Inventory inventory = self.body.inventory;
                    if (inventory)
                    {
                        // Skill health costs never trigger the roll. An active CloakSpeed buff
                        // also blocks it, so a cloak can't be re-rolled while one is running.
                        if (DamageAPI.HasModdedDamageType(damageInfo, HealthCostMechanic.SkillHealthCost)
                            || self.body.HasBuff(RoR2Content.Buffs.CloakSpeed)
                        )
                        {
                            return;
                        }
                        float healthLost = combinedHealthBeforeDamage - self.combinedHealth;
                        float damageFraction = healthLost / self.fullCombinedHealth;
                        // Takes the larger of the health actually lost and the raw damage, each as
                        // a fraction of full combined health.
                        damageFraction = Mathf.Max(damageFraction, damageInfo.damage / self.fullCombinedHealth);
                        int itemCountEffective = inventory.GetItemCountEffective(RoR2Content.Items.Phasing);
                        if (damageFraction > 0f && itemCountEffective > 0)
                        {
                            // The chance is in percent. A hit worth half of full health gives 5 +
                            // 95 × (0.5 / 75) ≈ 5.63, and the master is passed in so its luck
                            // applies to the roll.
                            float chance = 5f + 95f * (damageFraction / 75f);
                            if (Util.CheckRoll(chance, self.body.master))
                            {
                                // One stack cloaks for 4 seconds, and three stacks cloak for 8.
                                float duration = 2f + itemCountEffective * 2f;
                                self.body.AddTimedBuff(RoR2Content.Buffs.Cloak, duration);
                                self.body.AddTimedBuff(RoR2Content.Buffs.CloakSpeed, duration);
                                EffectManager.SpawnEffect(effectPrefab, new EffectData
                                {
                                    origin = self.body.transform.position,
                                    rotation = Quaternion.identity,
                                }, true);
                            }
                        }
                    }
                }
            }
        }

        public static bool enabled = true;
        public static GameObject effectPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ProcStealthkit);
    }
}
