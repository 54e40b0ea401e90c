/*
 * Replaces the vanilla StunChanceOnHit proc with one driven from the shared post-damage hook. The
 * IL hook feeds 0 into the vanilla SetStateOnHurt path. StunGrenadeProcOnBosses then rolls its own
 * chance on each hit and deals a separate stunning hit scaled by stack count. Nothing is hooked
 * when enabled is false.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class StunGrenade
    {
        public static bool enabled = true;

        private static GameObject stunGrenadeProcEffect;
        public static float stunGrenadeBaseDamageCoefficient = 0.6f;
        public static float stunGrenadeStackDamageCoefficient = 0.15f;

        public StunGrenade()
        {
            if (!enabled) return;

            ItemDef grenade = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.StunChanceOnHit);
            grenade.pickupToken += "_REFINERY";
            grenade.descriptionToken += "_REFINERY";

            stunGrenadeProcEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ImpactStunGrenade);

            SneedUtils.AddItemTag(grenade, ItemTag.Damage);

            //need to turn off the vanilla proc
            IL.RoR2.SetStateOnHurt.OnTakeDamageServer += StunGrenadeProcRemoval;

            //add our own as a OnHit effect
            SharedHooks.Handle_PostTakeDamageProcess_Actions += StunGrenadeProcOnBosses;
        }

        private void StunGrenadeProcRemoval(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool success = c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("StunChanceOnHit")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.CommonTier: StunGrenadeProcRemoval hook failed");
                return;
            }

            // Steps past the single instruction after the item field load. The Pop below then
            // drops the value that instruction leaves, and 0 goes in its place for the vanilla
            // stun code.
            c.Index += 1;

            //disable the item source
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);
        }

        /// <summary>
        /// Runs after each damage event. It needs a live attacker body with a master, and returns
        /// without effect when that master holds no StunChanceOnHit.
        /// </summary>
        private static void StunGrenadeProcOnBosses(HealthComponent self, DamageInfo damageInfo, CharacterBody attackerBody)
        {
            if (attackerBody != null)
            {
                CharacterMaster ownerMaster = attackerBody.master;
                int itemCount = ownerMaster ? ownerMaster.inventory.GetItemCountEffective(RoR2.RoR2Content.Items.StunChanceOnHit) : 0;

                //item check
                if (itemCount > 0)
                {
                    // The linear chance (base percent × stacks × proc coefficient) is converted
                    // hyperbolically, so it approaches but never reaches 100; for example, a
                    // linear 100 becomes 50. Passing the master lets its luck affect the roll.
                    if (Util.CheckRoll(Util.ConvertAmplificationPercentageIntoReductionPercentage(SetStateOnHurt.stunChanceOnHitBaseChancePercent * itemCount * damageInfo.procCoefficient), ownerMaster))
                    {
                        //proc!
                        EffectManager.SimpleImpactEffect(stunGrenadeProcEffect, damageInfo.position, -damageInfo.force, true);

                        // One stack gives 0.6 + 0.15 = 0.75, and three stacks give 0.6 + 0.45 =
                        // 1.05. The result is then scaled by the attacker's damage through
                        // Util.OnHitProcDamage.
                        float damageCoefficient = stunGrenadeBaseDamageCoefficient + itemCount * stunGrenadeStackDamageCoefficient;

                        // The near-zero proc coefficient keeps the proc chances of this follow-up
                        // hit tiny, including the stun roll above if the hit passes through this
                        // handler again.
                        DamageInfo confusionDamage = new DamageInfo()
                        {
                            attacker = damageInfo.attacker,
                            crit = damageInfo.crit,
                            damage = Util.OnHitProcDamage(damageInfo.damage, attackerBody.damage, damageCoefficient),
                            damageColorIndex = DamageColorIndex.Item,
                            inflictor = damageInfo.attacker,
                            position = damageInfo.position,
                            procCoefficient = 0.001f,
                            damageType = new DamageTypeCombo(DamageType.Stun1s, DLC1Content.DamageTypes.PercentHealthBonusDamageTypeIfPreviouslyUnstunned, DamageSource.NoneSpecified)
                        };

                        // The hit is applied and then passed to the on-hit and hit-all events by
                        // hand, so other on-hit items react to it as well.
                        self.TakeDamage(confusionDamage);
                        GlobalEventManager.instance.OnHitEnemy(confusionDamage, self.gameObject);
                        GlobalEventManager.instance.OnHitAll(confusionDamage, self.gameObject);
                    }
                }                
            }
        }
    }
}
