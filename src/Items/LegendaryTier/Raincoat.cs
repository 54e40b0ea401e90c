/*
 * Replaces the debuff-blocking item's behavior with a charge-based version. The constructor
 * appends a suffix to the item's description token, turns on the rework flag and hooks three
 * methods of ImmuneToDebuffBehavior. The debuff and damage-over-time checks are routed to static
 * methods of ReworkedRaincoatBehavior without calling the originals, and the original FixedUpdate
 * does nothing. ReworkedRaincoatBehavior refills ImmuneToDebuffReady buff stacks on item holders
 * over time, and each blocked debuff spends one stack and grants barrier. The constructor must run
 * before a holder's behavior wakes, since the behavior destroys itself while the flag is false.
 */
using HarmonyLib;
using HG;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using System;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class Raincoat
    {
        public Raincoat()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ImmuneToDebuff);
            item.descriptionToken += "_REFINERY";

            ReworkedRaincoatBehavior.itemReworkEnabled = true;

            // The replacement never invokes orig, so the result comes only from the reworked
            // charge logic.
            On.RoR2.Items.ImmuneToDebuffBehavior.OverrideDebuff_BuffDef_CharacterBody += OverrideDebuffSwitch;
            On.RoR2.Items.ImmuneToDebuffBehavior.OverrideDot += OverrideDotSwitch;
            // Skipping orig leaves the reworked FixedUpdate as the only per-step logic for this
            // item.
            On.RoR2.Items.ImmuneToDebuffBehavior.FixedUpdate += RemoveVanillaBehavior;
        }

        private bool OverrideDebuffSwitch(On.RoR2.Items.ImmuneToDebuffBehavior.orig_OverrideDebuff_BuffDef_CharacterBody orig, BuffDef buffDef, CharacterBody body)
        {
            return ReworkedRaincoatBehavior.OverrideDebuff(buffDef, body);
        }

        private bool OverrideDotSwitch(On.RoR2.Items.ImmuneToDebuffBehavior.orig_OverrideDot orig, InflictDotInfo inflictDotInfo)
        {
            return ReworkedRaincoatBehavior.OverrideDot(inflictDotInfo);
        }

        private void RemoveVanillaBehavior(On.RoR2.Items.ImmuneToDebuffBehavior.orig_FixedUpdate orig, RoR2.Items.ImmuneToDebuffBehavior self)
        {
            return;
        }

        public class ReworkedRaincoatBehavior : RoR2.Items.BaseItemBodyBehavior
        {
            /// <summary>
            /// Marked for server-side attachment only, so charges, barrier and the block effect are
            /// driven from the server.
            /// </summary>
            [ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef() => RoR2.DLC1Content.Items.ImmuneToDebuff;

            public static bool itemReworkEnabled = false;

            /// <summary>
            /// Loaded once when the class is first initialized and shared by all instances.
            /// </summary>
            private static GameObject DebuffBlockEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ImmuneToDebuffEffect);

            /// <summary>
            /// Barrier per block is (0.1 + 0.05 × stack) of fullCombinedHealth. With 1 stack and
            /// 1000 combined health, 0.15 × 1000 = 150 barrier.
            /// </summary>
            private const float barrierFractionBase = 0.1f;
            private const float barrierFractionPerStack = 0.05f; // +5% barrier per stack
            /// <summary>
            /// Split evenly across the charge cap (stack + 2), so more stacks raise the cap and
            /// shorten each reload. 1 stack gives 3 charges at 10 s each, and 3 stacks give 5
            /// charges at 6 s each.
            /// </summary>
            private const float totalReloadTime = 30f; // Full debuff block reload time

            private float reloadTimer;
            private HealthComponent healthComponent;
            /// <summary>
            /// Set when a charge is spent and cleared at the start of every FixedUpdate, so further
            /// debuffs in the same physics step are blocked without spending another charge.
            /// </summary>
            private bool isProtected;

            private void Awake()
            {
                base.Awake();
                if (!itemReworkEnabled)
                {
                    UnityEngine.Object.Destroy(this); // Destroy itself if this item's rework is not enabled
                }
            }

            public static bool OverrideDebuff(BuffIndex buffIndex, CharacterBody body)
            {
                // An unknown index yields no BuffDef, and then nothing is blocked.
                BuffDef buffDef = BuffCatalog.GetBuffDef(buffIndex);
                if (buffDef)
                {
                    return OverrideDebuff(buffDef, body);
                }
                return false;
            }

            public static bool OverrideDebuff(BuffDef buffDef, CharacterBody body)
            {
                // Only real debuffs consume a charge. Non-debuffs and entries with no index return
                // false.
                if (buffDef.buffIndex != BuffIndex.None && buffDef.isDebuff)
                {
                    return TryApplyOverride(body);
                }
                return false;
            }

            public static bool OverrideDot(InflictDotInfo inflictDotInfo)
            {
                // The null-conditional covers a missing victim object. A victim without a
                // CharacterBody is not protected.
                CharacterBody body = inflictDotInfo.victimObject?.GetComponent<CharacterBody>();
                if (body)
                {
                    return TryApplyOverride(body);
                }
                return false;
            }

            /// <summary>
            /// Returns true to cancel the incoming debuff. A body without the behavior, without a
            /// ready charge or without a cached HealthComponent gets false, and the debuff applies.
            /// </summary>
            private static bool TryApplyOverride(CharacterBody body)
            {
                ReworkedRaincoatBehavior behavior = body.GetComponent<ReworkedRaincoatBehavior>();
                if (behavior)
                {
                    if (behavior.isProtected)
                    {
                        return true; // Debuff already blocked this frame, cancel
                    }
                    else if (body.HasBuff(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady) && behavior.healthComponent)
                    {
                        behavior.healthComponent.AddBarrier((barrierFractionBase + (barrierFractionPerStack * behavior.stack)) * behavior.healthComponent.fullCombinedHealth);
                        // Spends exactly one ready stack, which lets FixedUpdate resume reloading
                        // toward the cap.
                        body.RemoveBuff(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady);
                        EffectManager.SimpleImpactEffect(DebuffBlockEffect, body.corePosition, Vector3.up, true);
                        behavior.isProtected = true;
                        return true;
                    }
                }
                return false;
            }

            private void OnEnable()
            {
                // Cached for TryApplyOverride. While this is null, no charge is spent.
                healthComponent = body.GetComponent<HealthComponent>();
            }

            private void OnDisable()
            {
                healthComponent = null;
                if (body)
                {
                    // Clears every ready stack so the body keeps no leftover blocks once the
                    // behavior is disabled.
                    while (body.GetBuffCount(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady) > 0)
                    {
                        body.RemoveBuff(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady);
                    }
                }
            }

            private void FixedUpdate()
            {
                isProtected = false;
                int targetCount = stack + 2;
                if (body.GetBuffCount(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady) < targetCount)
                {
                    float reloadTime = totalReloadTime / targetCount;
                    // Time accumulates only while below the cap, and any remainder carries over
                    // toward the next charge.
                    reloadTimer += Time.fixedDeltaTime;
                    // A loop rather than a single check, so one long step can add several charges.
                    // The cap check stops it from overshooting.
                    while (reloadTimer > reloadTime && body.GetBuffCount(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady) < targetCount)
                    {
                        body.AddBuff(RoR2.DLC1Content.Buffs.ImmuneToDebuffReady);
                        reloadTimer -= reloadTime;
                    }
                }
            }
        }
    }
}
