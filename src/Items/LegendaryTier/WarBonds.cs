/*
 * Reworks the BarrageOnBoss item. The constructor redirects the description, marks the item
 * WorldUnique, edits the boss missile projectile and installs hooks on BarrageOnBossBehaviour.
 * maxBuffCount is rewritten outright, the missile gold cost falls with extra stacks, missile
 * damage ignores stacks, and dead bosses are pruned before a target is picked. FireMissile is
 * replaced so that PocketICBM adds extra half-damage missiles spread around the target. Because
 * the new FireMissile calls the hooked FindTargetBody and CalculateMissileDamage, those changes
 * apply to every missile it fires.
 */
using R2API;
using RoR2.Orbs;
using HG;
using HarmonyLib;
using RainstormRefinery.Utils;
using R2API.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using RoR2;
using RoR2.Audio;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Skills;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using EntityStates;
using RoR2.Items;
using RoR2.Projectile;
using BepInEx.Bootstrap;
using RoR2.UI;
using TMPro;
using UnityEngine.Serialization;
using Path = System.IO.Path;
using UnityEngine.Playables;
using static RoR2.SurvivorCatalog;
using MonoMod.RuntimeDetour;
using RoR2.Navigation;
using UnityEngine.UI;
using RoR2.ConVar;

namespace RainstormRefinery.Items.LegendaryTier {
    public class WarBonds {
        public WarBonds() {
            ItemDef itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrageOnBoss);
            itemDef.descriptionToken += "_REFINERY";
            itemDef.AddItemTag(ItemTag.WorldUnique);
            GameObject projectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BossMissileProjectile);
            // These edits change the shared projectile prefab, so every missile fired from it gets
            // the 15 radius, armor bypass and the Submerge extended type.
            projectile.GetComponent<ProjectileImpactExplosion>().blastRadius = 15;
            projectile.GetComponent<ProjectileDamage>().damageType.damageType = DamageType.BypassArmor;
            projectile.GetComponent<ProjectileDamage>().damageType.damageTypeExtended = DamageTypeExtended.Submerge;
            MethodInfo get_maxBuffCount = AccessTools.Property(typeof(BarrageOnBossBehaviour), nameof(BarrageOnBossBehaviour.maxBuffCount)).GetMethod;
            // The emitted code goes at the start of the getter and returns at once, so the
            // original body never runs. The result is 10 × (stack + 1): 20 at one stack and 40 at
            // three.
            ILHook ilhk_get_maxBuffCount = new ILHook(get_maxBuffCount, (il) => {
                ILCursor c = new ILCursor(il);
                c.Emit(OpCodes.Ldarg_0);
                c.EmitDelegate<Func<BarrageOnBossBehaviour, int>>((item) => {
                    int result = 10 * (item.stack + 1);
                    return result;
                });
                c.Emit(OpCodes.Ret);

            });
            ilhk_get_maxBuffCount.Apply();
            IL.RoR2.BarrageOnBossBehaviour.UpdateExtraMissileMoneyCount += GoldCostStackReduction;
            On.RoR2.BarrageOnBossBehaviour.CalculateMissileDamage += NonStackingCalculateMissileDamage;
            On.RoR2.BarrageOnBossBehaviour.FireMissile += WarBondsFireMissile;
            On.RoR2.BarrageOnBossBehaviour.FindTargetBody += BarrageOnBossBehaviour_FindTargetBody;
        }

        /// <summary>
        /// Removes bosses whose health component is no longer alive before the original picks a
        /// target. The index steps back after each removal so that the element shifting into that
        /// position is still checked.
        /// </summary>
        private CharacterBody BarrageOnBossBehaviour_FindTargetBody(On.RoR2.BarrageOnBossBehaviour.orig_FindTargetBody orig, BarrageOnBossBehaviour self) {
            if (self.isTargetBoss) {
                for (int index = 0; index < self.targetBosses.Count; index++) {
                    if (!self.targetBosses[index].healthComponent.alive) {
                        self.targetBosses.RemoveAt(index);
                        index--;
                    }
                }
            }
            return orig(self);
        }

        /// <summary>
        /// Finds the first 50 in UpdateExtraMissileMoneyCount and steps one instruction past it. It
        /// then passes the uint on the stack, with the behaviour, to the delegate. Above one stack,
        /// the cost is multiplied by 0.9 to the power of the full stack count and truncated, so 100
        /// at three stacks becomes 72 (100 × 0.729).
        /// </summary>
        private void GoldCostStackReduction(ILContext il) {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(50)
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.WarBonds: GoldCostStackReduction hook failed");
                return;
            }
            c.Index += 1;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<uint, BarrageOnBossBehaviour, uint>>((baseCost, self) => {
                if (self.stack > 1) {
                    baseCost = (uint)(baseCost * Mathf.Pow(0.9f, self.stack));
                }
                return baseCost;
            });
        }

        /// <summary>
        /// Never calls the original. Bosses take (max health + max shield) × bossHealthDamageRatio
        /// and others take the owner's damage × normalEnemyDamageRatio, with no term for stack
        /// count.
        /// </summary>
        private float NonStackingCalculateMissileDamage(On.RoR2.BarrageOnBossBehaviour.orig_CalculateMissileDamage orig, BarrageOnBossBehaviour self, CharacterBody targetBody) {
            if (self.isTargetBoss) {
                return (targetBody.maxHealth + targetBody.maxShield) * self.bossHealthDamageRatio;
            }
            return self.body.damage * self.normalEnemyDamageRatio;
        }
        // PocketICBM interactions
        private void WarBondsFireMissile(On.RoR2.BarrageOnBossBehaviour.orig_FireMissile orig, BarrageOnBossBehaviour self) {
            int icbmCount = self.body.inventory.GetItemCountEffective(DLC1Content.Items.MoreMissile);
            CharacterBody targetBody = self.FindTargetBody();
            // With no target found, the missile is aimed at the owner's own body.
            if (!targetBody) {
                targetBody = self.body;
            }
            float missileDamage = self.CalculateMissileDamage(targetBody);
            // The PocketICBM multiplier is applied before the halving for targets that hold
            // AdaptiveArmor.
            missileDamage *= PocketICBM.GetMissileDamage(icbmCount);
            if (targetBody && targetBody.inventory && targetBody.inventory.GetItemCountEffective(RoR2Content.Items.AdaptiveArmor) > 0) {
                missileDamage *= 0.5f;
            }
            Vector3 hitPosition = self.CalculateHitPosition(targetBody.gameObject);
            FireProjectileInfo projectile = new() {
                crit = false,
                owner = self.gameObject,
                position = hitPosition + BarrageOnBossBehaviour.heightOffset,
                projectilePrefab = BarrageOnBossBehaviour.missilePrefab,
                rotation = Util.QuaternionSafeLookRotation(Vector3.down),
                damage = missileDamage,
                maxDistance = BarrageOnBossBehaviour.MissileOriginHeight - 4f,
            };
            ProjectileManager.instance.FireProjectile(projectile);
            // Each extra missile deals half of the main missile's final damage. The loop starts at
            // 1 because the main missile counts as the first, so a missile count of 3 adds two
            // more.
            float wideSpreadDamage = missileDamage * 0.5f;
            for (int i = 1; i < PocketICBM.GetMissileCount(icbmCount); i++) {
                hitPosition = CalculateHitPositionWide(self, targetBody.gameObject);
                FireProjectileInfo wideSpreadProjectile = new() {
                    crit = false,
                    owner = self.gameObject,
                    position = hitPosition + BarrageOnBossBehaviour.heightOffset,
                    projectilePrefab = BarrageOnBossBehaviour.missilePrefab,
                    rotation = Util.QuaternionSafeLookRotation(Vector3.down),
                    damage = wideSpreadDamage,
                    maxDistance = BarrageOnBossBehaviour.MissileOriginHeight - 4f,
                };
                ProjectileManager.instance.FireProjectile(wideSpreadProjectile);
            }
        }

        /// <summary>
        /// Offsets the usual hit position by a random point inside a circle of radius 20 on the
        /// horizontal plane, leaving the height unchanged.
        /// </summary>
        private Vector3 CalculateHitPositionWide(BarrageOnBossBehaviour self, GameObject target) {
            Vector3 hitPosition = self.CalculateHitPosition(target);
            Vector2 randomOffset = UnityEngine.Random.insideUnitCircle;
            return hitPosition + new Vector3(randomOffset.x * 20f, 0f, randomOffset.y * 20f);
        }
    }
}
