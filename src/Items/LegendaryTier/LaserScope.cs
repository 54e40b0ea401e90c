/*
 * Reworks the CritDamage item in two parts. An IL hook on CharacterBody.RecalculateStats replaces
 * a value next to the item's count, and adds crit chance per stack after the level-based crit is
 * summed. When the rework is enabled, a global hit handler turns each skill-sourced crit into a
 * MultiCritOrb that strikes the same enemy once per stack. Each strike carries the reserved
 * MultiCrit proc, so it cannot start another orb. The enabled flag is read when the IL is edited
 * and again each time the emitted delegate runs.
 */
using HarmonyLib;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Orbs;
using System;
using System.Linq;
using Mono.Cecil.Cil;
using MonoMod.RuntimeDetour;
using UnityEngine;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class LaserScope
    {
        /// <summary>
        /// Read in the constructor, during the RecalculateStats edit and inside the emitted
        /// delegate; when false, only the first description suffix and the full, unhalved crit
        /// bonus remain.
        /// </summary>
        public static bool enabled = true;

        public static GameObject multiCritOrbImpact;
        public static GameObject multiCritPreOrbImpact;
        /// <summary>
        /// Reserved once in the constructor; LaserScopeDamageEvent ignores any hit whose mask
        /// already holds it.
        /// </summary>
        public static ModdedProcType MultiCrit;

        /// <summary>
        /// Share of the triggering hit's damage that each orb strike deals, passed to
        /// Util.OnHitProcDamage.
        /// </summary>
        private const float multiCritDamageCoefficient = 0.7f;

        /// <summary>
        /// The stat hook and the first description suffix apply even when disabled. The early
        /// return skips only the reworked text, the proc type, the hit handler and the effects, so
        /// when enabled the description token ends in "_REFINERY2".
        /// </summary>
        public LaserScope()
        {
            //Make changes to vanilla behavior
            IL.RoR2.CharacterBody.RecalculateStats += LaserScopeCrit;
            ItemDef critDamage = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.CritDamage);
            critDamage.descriptionToken += "_REFINERY";

            if (!enabled) { return; }
            critDamage.pickupToken += "_REFINERY2";
            critDamage.descriptionToken += "2";

            MultiCrit = ProcTypeAPI.ReserveProcType();
            SharedHooks.Handle_GlobalHitEvent_Actions += LaserScopeDamageEvent;

            //Create prefabs
            multiCritOrbImpact = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ShurikenImpact), "MultCritOrbImpact");
            // The clone keeps the shuriken impact visuals but plays a different sound on each
            // strike.
            multiCritOrbImpact.GetComponent<EffectComponent>().soundName = "Play_voidDevastator_m1_shoot";

            // Transform.Find returns null for a missing child, so each lookup below throws if the
            // bundle prefab lacks that exact name.
            multiCritPreOrbImpact = ModAssets.mainBundle.LoadAsset<GameObject>("CritsparkLeadup.prefab");
            multiCritPreOrbImpact.transform.Find("Crosshairs").gameObject.GetComponent<Renderer>().material = GetAssetPaths.Load<Material>(AssetLibrary.Material.matCritImpactHeavy);
            multiCritPreOrbImpact.transform.Find("Reverse Hitspark").gameObject.GetComponent<Renderer>().material = GetAssetPaths.Load<Material>(AssetLibrary.Material.matWideGlow);
            multiCritPreOrbImpact.transform.Find("Shockwave").gameObject.GetComponent<Renderer>().material = GetAssetPaths.Load<Material>(AssetLibrary.Material.matCritImpactShockwave);

            // Registered so EffectManager can spawn and transmit both effects from the orb.
            ContentAddition.AddEffect(multiCritOrbImpact);
            ContentAddition.AddEffect(multiCritPreOrbImpact);
        }

        /// <summary>
        /// Runs once when RecalculateStats is patched. The cursor matches the CritDamage field
        /// load, then the local that stores its count, then the first read of that local; a failed
        /// match logs and leaves the later edits undone.
        /// </summary>
        private void LaserScopeCrit(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            int laserScopeID = -1;

            //Change item starting count from 1 to 0.001
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("CritDamage"))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.LaserScope: LaserScopeCrit hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchStloc(out laserScopeID)))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.LaserScope: LaserScopeCrit hook failed - Match 2");
                return;
            }
            if (!c.TryGotoNext(x => x.MatchLdloc(laserScopeID)))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.LaserScope: LaserScopeCrit hook failed - Match 3");
                return;
            }

            // TryGotoNext leaves the cursor before the matched load, so these instructions go
            // ahead of it: the pop drops the value pushed just before the count is read, and 0.001
            // is pushed in its place.
            if (enabled)
            {
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_R4, 0.001f);
            }

            //Apply 50% effectiveness
            if (!c.TryGotoNext(x => x.MatchLdfld<CharacterBody>("levelCrit")))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.LaserScope: LaserScopeCrit hook failed - Match 3");
                return;
            }
            // After the first add that follows the levelCrit load, the running crit total is on
            // the stack for the delegate to take.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchAdd()))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.LaserScope: LaserScopeCrit hook failed - Match 4");
                return;
            }

            c.Emit(OpCodes.Ldloc, laserScopeID);
            c.EmitDelegate<Func<float, int, float>>(
                (crit, laserScopeCount) =>
                {
                    if (laserScopeCount > 0)
                    {
                        // Example: 2 stacks gives 5 × 3 = 15 crit, halved to 7.5 when the rework
                        // is enabled; 0 stacks returns crit unchanged.
                        float critToAdd = 5f * (1 + laserScopeCount);
                        if (enabled)
                        {
                            critToAdd *= 0.5f;
                        }
                        crit += critToAdd;
                    }
                    return crit;
                }
            );
        }

        /// <summary>
        /// The orb's own strikes carry MultiCrit in their mask, so the last check keeps them from
        /// starting further orbs.
        /// </summary>
        private void LaserScopeDamageEvent(CharacterBody victim, CharacterBody attacker, DamageInfo damageInfo)
        {
            if (attacker.inventory && damageInfo.crit && damageInfo.procCoefficient > 0 && !ProcTypeAPI.HasModdedProc(damageInfo.procChainMask, MultiCrit))
            {
                int itemCount = attacker.inventory.GetItemCountEffective(DLC1Content.Items.CritDamage);
                // Only hits whose damage type marks a skill source qualify.
                if (itemCount > 0 && damageInfo.damageType.IsDamageSourceSkillBased)
                {
                    TeamComponent teamComponent = attacker.GetComponent<TeamComponent>();
                    // Attackers without a TeamComponent fall back to the neutral team.
                    TeamIndex teamIndex = teamComponent ? teamComponent.teamIndex : TeamIndex.Neutral;
                    float damageValue = Util.OnHitProcDamage(damageInfo.damage, attacker.damage, multiCritDamageCoefficient);
                    // One strike per stack: 3 stacks land three hits, each worth 0.7 of the
                    // triggering damage as computed by OnHitProcDamage.
                    MultiCritOrb multiCritOrb = new MultiCritOrb
                    {
                        origin = damageInfo.position,
                        damageValue = damageValue,
                        isCrit = true,
                        totalStrikes = itemCount,
                        teamIndex = teamIndex,
                        damageType = damageInfo.damageType,
                        attacker = attacker.gameObject,
                        procChainMask = damageInfo.procChainMask,
                        procCoefficient = damageInfo.procCoefficient,
                        damageColorIndex = damageInfo.damageColorIndex,
                        target = damageInfo.inflictedHurtbox
                    };
                    // Strike copies this mask into every DamageInfo it builds, so tagging it here
                    // marks every strike the orb deals.
                    ProcTypeAPI.AddModdedProc(ref multiCritOrb.procChainMask, MultiCrit);
                    OrbManager.instance.AddOrb(multiCritOrb);
                }
            }
        }

        /// <summary>
        /// Orb that stays on one enemy and, after each secondsPerStrike interval, deals a crit
        /// strike to a random hurtbox of that enemy, with a lead-up effect shown before each
        /// strike.
        /// </summary>
        public class MultiCritOrb : Orb, RoR2.Orbs.IOrbFixedUpdateBehavior
        {
            public float damageValue;
            public GameObject attacker;
            public GameObject inflictor;
            public int totalStrikes;
            public TeamIndex teamIndex;
            public bool isCrit;
            public ProcChainMask procChainMask;
            public DamageColorIndex damageColorIndex;

            public float secondsPerStrike = 0.3f;
            public float procCoefficient = 1f;
            public DamageTypeCombo damageType = DamageType.Generic;

            /// <summary>
            /// Time carried between fixed updates; one interval is subtracted per strike.
            /// </summary>
            private float accumulatedTime;
            private int strikeCount = 0;

            /// <summary>
            /// duration covers one interval per stack, e.g. 3 × 0.3 = 0.9 seconds. With no target
            /// the method returns before any lead-up effect is shown.
            /// </summary>
            public override void Begin()
            {
                accumulatedTime = 0;
                duration = totalStrikes * secondsPerStrike;
                if (!target)
                {
                    return;
                }
                if (target.hurtBoxGroup)
                {
                    // Random.Range with int bounds excludes the upper bound, so the index always
                    // falls inside the array.
                    target = target.hurtBoxGroup.hurtBoxes[UnityEngine.Random.Range(0, target.hurtBoxGroup.hurtBoxes.Length)];
                }
                CreatePreHitVisuals();
            }

            public override void OnArrival() {}

            public void FixedUpdate()
            {
                accumulatedTime += Time.fixedDeltaTime;
                // The loop lets one long frame fire several strikes. The comparison is strict, so
                // more than 0.3 seconds must build up. If the target is gone, the time is still
                // consumed but nothing strikes.
                while (accumulatedTime > secondsPerStrike)
                {
                    accumulatedTime -= secondsPerStrike;
                    if (target)
                    {
                        origin = target.transform.position;
                        Strike();
                        // The lead-up effect appears only while strikes remain, so none follows
                        // the last one.
                        if (strikeCount < totalStrikes)
                        {
                            CreatePreHitVisuals();
                        }
                    }
                }
            }

            /// <summary>
            /// Damage goes through TakeDamage and then the on-hit and hit-all global events, so a
            /// strike can trigger other effects like a normal hit. The target is then re-rolled
            /// within its group. strikeCount grows even when the hurtbox has no health component.
            /// </summary>
            private void Strike()
            {
                if (!target)
                {
                    return;
                }
                HealthComponent targetHealthComponent = target.healthComponent;
                if (targetHealthComponent)
                {
                    DamageInfo damageInfo = new DamageInfo();
                    damageInfo.damage = damageValue;
                    damageInfo.attacker = attacker;
                    damageInfo.inflictor = inflictor;
                    damageInfo.force = Vector3.zero;
                    damageInfo.crit = isCrit;
                    damageInfo.procChainMask = procChainMask;
                    damageInfo.procCoefficient = procCoefficient;
                    damageInfo.position = target.transform.position;
                    damageInfo.damageColorIndex = damageColorIndex;
                    damageInfo.damageType = damageType;
                    damageInfo.inflictedHurtbox = target;
                    targetHealthComponent.TakeDamage(damageInfo);
                    GlobalEventManager.instance.OnHitEnemy(damageInfo, targetHealthComponent.gameObject);
                    GlobalEventManager.instance.OnHitAll(damageInfo, targetHealthComponent.gameObject);
                    EffectManager.SimpleImpactEffect(multiCritOrbImpact, target.transform.position, origin, transmit: true);
                    if (target.hurtBoxGroup)
                    {
                        target = target.hurtBoxGroup.hurtBoxes[UnityEngine.Random.Range(0, target.hurtBoxGroup.hurtBoxes.Length)];
                    }
                }
                strikeCount++;
            }

            /// <summary>
            /// Assumes target is set; both callers check it first.
            /// </summary>
            private void CreatePreHitVisuals()
            {
                EffectManager.SimpleImpactEffect(multiCritPreOrbImpact, target.transform.position, origin, transmit: true);
            }
        }
    }
}
