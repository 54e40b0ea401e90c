/*
 * Reworks the TransferDebuffOnHit item so it no longer fires its projectile. A server-side
 * behaviour keeps one TransferDebuffOnHit buff on its holder per item stack. On each skill-based
 * hit it moves one of those buffs onto the struck enemy for a limited time, shown by an orb
 * effect. Each moved buff lives in a DebuffTransferObject ticked from FixedUpdate; when it ends, a
 * returning orb flies back and the buff is re-added to the holder. A RecalculateStats IL hook
 * lowers by one the buff count stored after the game loads that buff.
 */
using R2API;
using RoR2;
using RoR2.Items;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using System.Collections.Generic;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class NeutroniumWeight
    {
        /// <summary>
        /// Read only by the constructor; when false, no asset edits, effects or hooks are
        /// installed.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// Cloned orb prefab shared by every DebuffTransferObject for both the outgoing and the
        /// returning flight.
        /// </summary>
        public static GameObject NeutroniumOrbEffect;

        public NeutroniumWeight()
        {
            if (!enabled) return;

            ItemDef weight = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TransferDebuffOnHit);
            weight.pickupToken += "_REFINERY";
            weight.descriptionToken += "_REFINERY";
            // The FireProjectile hook and the behaviour's Awake both check this flag, so it must
            // be set before any body gains the item.
            NeutroniumWeightBehavior.itemReworkEnabled = true;

            // An orb effect flies from EffectData.origin to the target hurt box in genericFloat
            // seconds.
            NeutroniumOrbEffect = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.InfusionOrbEffect), "NeutroniumOrbEffect", false);
            ContentAddition.AddEffect(NeutroniumOrbEffect);

            // While the rework flag is set, the item's own projectile is suppressed and only the
            // behaviour moves the debuff.
            On.RoR2.Items.TransferDebuffOnHitUtils.FireProjectile += TransferDebuffOnHitUtils_FireProjectile;
            IL.RoR2.CharacterBody.RecalculateStats += NeutroniumWeightStatUpdate;
        }

        private void TransferDebuffOnHitUtils_FireProjectile(On.RoR2.Items.TransferDebuffOnHitUtils.orig_FireProjectile orig, CharacterBody sourceBody, GameObject target)
        {
            if (NeutroniumWeightBehavior.itemReworkEnabled) return;

            orig(sourceBody, target);
        }

        private void NeutroniumWeightStatUpdate(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Anchors on the load of the TransferDebuffOnHit buff inside RecalculateStats; if it
            // is not found, an error is logged and the method stays unpatched.
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC3Content.Buffs).GetField("TransferDebuffOnHit"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.NeutroniumWeight: NeutroniumWeightStatUpdate hook failed - Match 1");
                return;
            }

            //make it so that the owner basically doesn't get the debuff anymore
            int buffsLocalNum = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out buffsLocalNum)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.NeutroniumWeight: NeutroniumWeightStatUpdate hook failed - Match 2");
                return;
            }

            // The cursor sits before the first store after the buff load, so the value about to be
            // stored is popped and replaced by the body's buff count minus one. For example, 3
            // buffs store 2 and 1 buff stores 0.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<System.Func<CharacterBody, int>>((body) => body.GetBuffCount(DLC3Content.Buffs.TransferDebuffOnHit) - 1); //shift check to before check if it has this buff so that it gets removed if it equals 0
        }

        /// <summary>
        /// Runs only on the server (see the association attribute), so buff changes and list
        /// bookkeeping happen there while orb effects are transmitted to clients.
        /// currentSelfDebuffs counts the buffs this behaviour has put on its own body; lastStack is
        /// the item count last reconciled in FixedUpdate.
        /// </summary>
        public class NeutroniumWeightBehavior : BaseItemBodyBehavior
        {
            public static bool itemReworkEnabled = false;
            /// <summary>
            /// Base duration of a moved debuff; each stack beyond the first adds
            /// transferStackDuration, so 3 stacks give 8 + 2 × 2 = 12 seconds.
            /// </summary>
            private static float transferDuration = 8f;
            private static float transferStackDuration = 2f;
            private int lastStack;
            private int currentSelfDebuffs;

            [BaseItemBodyBehavior.ItemDefAssociationAttribute(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef()
            {
                return DLC3Content.Items.TransferDebuffOnHit;
            }

            private void Awake()
            {
                // Destroys itself when the rework flag is off, so no transfers run for that body.
                base.Awake();
                //shouldn't be true here anyway but I am putting it here just in case
                if (!itemReworkEnabled)
                {
                    Object.Destroy(this);
                }
            }

            /// <summary>
            /// Adds or removes the absolute value of buffsToAdd copies of the buff on the owner and
            /// keeps currentSelfDebuffs in step with the owner's real buff count.
            /// </summary>
            private void UpdateSelfDebuffs(int buffsToAdd)
            {
                if (buffsToAdd > 0)
                {
                    for (int i = 0; i < buffsToAdd; i++)
                    {
                        body.AddBuff(DLC3Content.Buffs.TransferDebuffOnHit);
                    }
                }
                else if (buffsToAdd < 0)
                {
                    int buffRemovals = -buffsToAdd;
                    for (int i = 0; i < buffRemovals; i++)
                    {
                        body.RemoveBuff(DLC3Content.Buffs.TransferDebuffOnHit);
                    }
                }

                currentSelfDebuffs += buffsToAdd;
            }

            #region Transfer Logic

            /// <summary>
            /// One entry per debuff that is on an enemy, flying to one, or flying back; an entry
            /// stays here until its returning orb lands.
            /// </summary>
            List<DebuffTransferObject> appliedTargets = new List<DebuffTransferObject>();
            /// <summary>
            /// State of one moved debuff: active while the buff is on or heading to the target,
            /// inactive once it is returning. inTransitTime counts down each 0.5 s orb flight.
            /// </summary>
            private class DebuffTransferObject
            {
                private CharacterBody controller;
                private CharacterBody target;
                private float timeLeft;
                private bool active;
                private float inTransitTime;

                public DebuffTransferObject(CharacterBody owner, CharacterBody debuffTarget, float debuffDuration)
                {
                    controller = owner;
                    target = debuffTarget;
                    timeLeft = debuffDuration;
                    active = true;
                    inTransitTime = 0.5f;
                    EffectData effectProperties = new EffectData
                    {
                        origin = controller.transform.position,
                        genericFloat = inTransitTime
                    };
                    // The outgoing orb is spawned here, but the target only receives the buff when
                    // the 0.5 s flight ends in UpdateTimeLeft.
                    effectProperties.SetHurtBoxReference(Util.FindBodyMainHurtBox(debuffTarget));
                    EffectManager.SpawnEffect(NeutroniumOrbEffect, effectProperties, transmit: true);
                }

                public bool IsActive() => active;
                public bool MatchTargetBody(CharacterBody body) => target == body;

                /// <summary>
                /// Called once per FixedUpdate; returns true only when the debuff is back with the
                /// owner, so the caller can re-add it there. After 0.5 s the target gets the buff
                /// (false). When timeLeft runs out the buff is removed and a 0.5 s return flight
                /// starts (false). When that flight ends with active false, it returns true.
                /// </summary>
                public bool UpdateTimeLeft()
                {
                    if (inTransitTime > 0)
                    {
                        inTransitTime -= Time.fixedDeltaTime;
                        if (inTransitTime <= 0)
                        {
                            if (active) target.AddBuff(DLC3Content.Buffs.TransferDebuffOnHit);
                            else return true;
                        }
                        return false;
                    }

                    // Dead or destroyed target: with a live reference a return orb is spawned and
                    // the caller waits for it (false). With no reference no orb is spawned and
                    // inTransitTime is already 0 or less, so true is returned at once.
                    if (target == null || !target.healthComponent.alive)
                    {
                        ReturnToOwner(target != null);
                        return inTransitTime <= 0;
                    }

                    timeLeft -= Time.fixedDeltaTime;
                    if (timeLeft <= 0)
                    {
                        RemoveAppliedBuff(shouldReturn: true);
                        return false;
                    }

                    return false;
                }

                /// <summary>
                /// Ends an active transfer early; inactive entries are already returning and are
                /// skipped. A living target loses the buff. With shouldReturn false the entry keeps
                /// active and its target, so callers passing false remove it from the list
                /// themselves.
                /// </summary>
                public void ForceEnd(bool shouldReturn)
                {
                    if (!active) return;
                    if (target == null || !target.healthComponent.alive)
                    {
                        if (shouldReturn) ReturnToOwner(target != null);
                    }
                    else
                    {
                        RemoveAppliedBuff(shouldReturn);
                    }
                }

                private void RemoveAppliedBuff(bool shouldReturn)
                {
                    target.RemoveBuff(DLC3Content.Buffs.TransferDebuffOnHit);
                    if (shouldReturn) ReturnToOwner(includeVisuals: true);
                }

                /// <summary>
                /// Marks the entry inactive and drops the target. With visuals, a 0.5 s orb flies
                /// from the target (or from the owner if the target is gone) to the owner, and
                /// UpdateTimeLeft counts that flight down before reporting completion.
                /// </summary>
                private void ReturnToOwner(bool includeVisuals)
                {
                    if (includeVisuals)
                    {
                        inTransitTime = 0.5f;
                        EffectData effectProperties = new EffectData
                        {
                            origin = controller.transform.position,
                            genericFloat = inTransitTime
                        };
                        if (target != null) effectProperties.origin = target.transform.position;
                        effectProperties.SetHurtBoxReference(Util.FindBodyMainHurtBox(controller));
                        EffectManager.SpawnEffect(NeutroniumOrbEffect, effectProperties, transmit: true);
                    }

                    active = false;
                    target = null;
                    return;
                }
            }

            /// <summary>
            /// Counters restart at zero so the first FixedUpdate treats the whole stack as new and
            /// puts one buff per stack on the owner.
            /// </summary>
            private void OnEnable()
            {
                lastStack = 0;
                currentSelfDebuffs = 0;

                GlobalEventManager.onServerDamageDealt += this.TransferDebuffOnHitAction;
                GlobalEventManager.onDeathProcServer += this.TransferDebuffDeathAction;
            }

            /// <summary>
            /// Ends every transfer without a return flight, which strips the buff from living
            /// targets, then removes the buffs this behaviour put on the owner.
            /// </summary>
            private void OnDisable()
            {
                GlobalEventManager.onServerDamageDealt -= this.TransferDebuffOnHitAction;
                GlobalEventManager.onDeathProcServer -= this.TransferDebuffDeathAction;

                for (int i = 0; i < appliedTargets.Count; i++)
                {
                    appliedTargets[i].ForceEnd(shouldReturn: false);
                    appliedTargets.Remove(appliedTargets[i]);
                    i--;
                }

                for (int i = 0; i < currentSelfDebuffs; i++)
                {
                    body.RemoveBuff(DLC3Content.Buffs.TransferDebuffOnHit);
                }

                appliedTargets = null;
            }

            private void FixedUpdate()
            {
                // Reconciles the self-buff count with a changed item count; gains simply add buffs
                // to the owner.
                if (lastStack != stack) {
                    int stacksToAdd = stack - lastStack;

                    //remove debuffs first
                    if (lastStack > stack)
                    {
                        int buffsToRemove = -stacksToAdd;
                        // When more stacks were lost than buffs sit on the owner, the shortfall is
                        // taken from the earliest list entries, ended without a return flight.
                        // Example: stack 3 → 1 with both buffs out on enemies gives stacksToAdd
                        // −2; two entries are ended and removed, stacksToAdd becomes 0, and the
                        // owner gains no buffs.
                        if (currentSelfDebuffs < buffsToRemove)
                        {
                            int debuffsToRemove = buffsToRemove - currentSelfDebuffs;
                            stacksToAdd += debuffsToRemove;
                            for (int i = 0; i < appliedTargets.Count; i++)
                            {
                                appliedTargets[i].ForceEnd(shouldReturn: false);
                                appliedTargets.RemoveAt(i);
                                i--;
                                debuffsToRemove--;
                                if (debuffsToRemove == 0) break;
                            }
                        }
                    }

                    lastStack = stack;
                    UpdateSelfDebuffs(stacksToAdd);
                }

                // Entries that report completion are removed and their buff goes back onto the
                // owner; i-- keeps the loop from skipping the entry that shifts into the freed
                // index.
                for (int i = 0; i < appliedTargets.Count; i++)
                {
                    if (appliedTargets[i].UpdateTimeLeft())
                    {
                        appliedTargets.Remove(appliedTargets[i]);
                        UpdateSelfDebuffs(1);
                        i--;

                    }
                }
            }

            private void TransferDebuffOnHitAction(DamageReport damageReport)
            {
                // A transfer needs a buff on the owner to give, a living victim and skill-sourced
                // damage.
                if (currentSelfDebuffs == 0  || !damageReport.victim.alive || !damageReport.damageInfo.damageType.IsDamageSourceSkillBased) { return; }

                if (damageReport.attackerBody == null || damageReport.attackerBody != body) { return; }

                // Only one active transfer per victim: a repeat hit on an enemy already holding
                // this owner's debuff moves nothing, though an entry that is only returning does
                // not block a new one.
                for (int i = 0; i < appliedTargets.Count; i++)
                {
                    if (appliedTargets[i].IsActive() && appliedTargets[i].MatchTargetBody(damageReport.victimBody)) return;
                }

                float debuffDuration = transferDuration + transferStackDuration * (stack - 1);

                appliedTargets.Add(new DebuffTransferObject(body, damageReport.victimBody, debuffDuration));
                // The buff leaves the owner immediately, even though the target receives it only
                // after the orb's flight.
                UpdateSelfDebuffs(-1);
            }

            /// <summary>
            /// When a victim with an active transfer dies, that transfer is forced to return; the
            /// entry stays listed until FixedUpdate sees the flight end.
            /// </summary>
            private void TransferDebuffDeathAction(DamageReport damageReport)
            {
                for (int i = 0; i < appliedTargets.Count; i++)
                {
                    if (appliedTargets[i].IsActive() && appliedTargets[i].MatchTargetBody(damageReport.victimBody))
                    {
                        appliedTargets[i].ForceEnd(shouldReturn: true);
                        return;
                    }
                }
            }
            #endregion
        }
    }
}
