/*
 * Changes two skills at run time. FlowerSpecial rewrites FireFlower2.OnEnter so that the
 * DamageInfo passed to the first HealthComponent.TakeDamage call in that method carries the
 * SkillHealthCost modded damage type. HarvestSpecial retunes the TreebotFireFruitSeed skill and
 * its entity state, then hooks HealthComponent twice. Its IL edit to TakeDamageProcess raises the
 * execute threshold to at least harvestExecutePercent for bodies holding the Fruiting buff. Its
 * GetHealthBarValues hook widens the cull band on the health bar to match. Both HarvestSpecial
 * hooks read the same static percent on every call, so changing it moves both.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System;
using UnityEngine;

namespace RainstormRefinery.Survivors.Rex
{
    /// <summary>
    /// Building an instance is what installs the hook, and each further instance registers the
    /// manipulator again.
    /// </summary>
    public class FlowerSpecial
    {
        public FlowerSpecial()
        {
            // Underlying Hook
            IL.EntityStates.FireFlower2.OnEnter += SpecialHealthSacrifice;
        }

        private static void SpecialHealthSacrifice(MonoMod.Cil.ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // TryGotoNext uses MoveType.Before by default, so the cursor rests on the TakeDamage
            // call itself. Emitted code runs after the call's arguments are pushed and before the
            // call consumes them.
            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<HealthComponent>("TakeDamage") //Match 1
                ))
            {
                // On a failed match the method is left unedited, and only the error is logged.
                Debug.LogError("RainstormRefinery.Survivors.Rex.HealthCosts: SecondaryHealthSacrifice hook failed");
            }
            else
            {
                // The stack holds the HealthComponent with the DamageInfo on top. The delegate
                // pops the DamageInfo, tags it and pushes the same object back, so the call still
                // receives the stack it expects.
                c.EmitDelegate<Func<DamageInfo, DamageInfo>>(damageInfo =>
                {
                    DamageAPI.AddModdedDamageType(damageInfo, HealthCostMechanic.SkillHealthCost);
                    return damageInfo;
                });
            }
        }
    }
}


namespace RainstormRefinery.Survivors.Rex
{
    public class HarvestSpecial
    {
        /// <summary>
        /// Fraction of full combined health used as the minimum execute threshold while Fruiting is
        /// active. It is read on every damage process and every health bar refresh.
        /// </summary>
        public static float harvestExecutePercent = 0.2f;
        public HarvestSpecial()
        {
            // Hook to apply execute while applying damage
            IL.RoR2.HealthComponent.TakeDamageProcess += HarvestExecuteApply;
            // Hook to make healthbar display new execute value
            On.RoR2.HealthComponent.GetHealthBarValues += HealthComponent_HarvestExecuteVisual;

            // cooldown change
            SkillDef seedSpecial = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.TreebotBodyFireFruitSeed);
            // Appending _REFINERY makes the skill look up a different description token key.
            seedSpecial.skillDescriptionToken += "_REFINERY";
            // Sets the recharge to 10 seconds.
            seedSpecial.baseRechargeInterval = 10f;

            // entity state damage
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.TreebotFireFruitSeed.asset", "damageCoefficient", "4");

            // seed duration
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.TreebotFireFruitSeed.asset", "baseDuration", "0.4");
        }

        private static void HarvestExecuteApply(MonoMod.Cil.ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Finds the start of the Execute Percent
            int executeThresholdVar = -1;
            // The stloc that follows the negative-infinity literal names the execute threshold
            // local, and Match 2 captures its index.
            if (!c.TryGotoNext(
                x => x.MatchLdcR4(Single.NegativeInfinity) // Match 1
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HarvestSpecial: HarvestExecuteApply hook failed - Match 1");
            }
            else if (!c.TryGotoNext(
                x => x.MatchStloc(out executeThresholdVar) // Match 2
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HarvestSpecial: HarvestExecuteApply hook failed - Match 2");
            }
            else
            {
                // Finds where the prefab to execute with is selected
                int executePrefabVar = -1;
                // Walks back from that store to the nearest earlier ldnull, then forward to the
                // next stloc, and takes that local as the execute effect prefab.
                if (!c.TryGotoPrev(
                    x => x.MatchLdnull() // Match 3
                    ))
                {
                    Debug.LogError("RainstormRefinery.Survivors.Rex.HarvestSpecial: HarvestExecuteApply hook failed - Match 3");
                }
                else if (!c.TryGotoNext(
                    x => x.MatchStloc(out executePrefabVar) // Match 4
                    ))
                {
                    Debug.LogError("RainstormRefinery.Survivors.Rex.HarvestSpecial: HarvestExecuteApply hook failed - Match 4");
                }
                else if (!c.TryGotoNext(
                    x => x.MatchCall<HealthComponent>("get_isInFrozenState") // Match 5
                    ))
                {
                    Debug.LogError("RainstormRefinery.Survivors.Rex.HarvestSpecial: HarvestExecuteApply hook failed - Match 5");
                }
                else
                {
                    // Apply new statements before vanilla ones use these variables
                    c.Index--;

                    // Loads in self
                    c.Emit(OpCodes.Ldarg_0);

                    // Emitted block: with this HealthComponent pushed, the Fruiting check decides
                    // whether to branch past the rest. Every path pushes and pops equally, so the
                    // stack the vanilla code sees afterward is unchanged.
                    c.EmitDelegate<Func<HealthComponent, bool>>(self =>
                    {
                        if (self.body.HasBuff(RoR2Content.Buffs.Fruiting))
                        {
                            return true;
                        }

                        return false;
                    });

                    ILLabel label = c.DefineLabel();

                    // Brfalse jumps to the label marked after both stores, so hits on bodies
                    // without Fruiting keep the vanilla threshold and prefab.
                    c.Emit(OpCodes.Brfalse, label);

                    // Set the executeThresholdVar to our execute percent, since if it is 0 then the REKT does nothing
                    c.Emit(OpCodes.Ldloc, executeThresholdVar);
                    // Raises the threshold without lowering a larger one. For example, 0.1 becomes
                    // 0.2, 0.35 stays 0.35, and the negative-infinity start value becomes 0.2.
                    c.EmitDelegate<Func<float, float>>(executePercent =>
                    {
                        if (executePercent < harvestExecutePercent)
                        {
                            executePercent = harvestExecutePercent;
                        }

                        return executePercent;
                    });
                    c.Emit(OpCodes.Stloc, executeThresholdVar);

                    // Emit Execute Prefab -- This becomes the variable that gets emitted in EffectManager.SpawnEffect
                    c.Emit(OpCodes.Ldsfld, typeof(HealthComponent.AssetReferences).GetField("executeEffectPrefab"));
                    // Written only on the Fruiting path. Other hits keep whatever prefab the
                    // vanilla code picked.
                    c.Emit(OpCodes.Stloc, executePrefabVar);

                    // The label sits after both stores, ahead of the instruction the cursor was
                    // placed before.
                    c.MarkLabel(label);
                }
            }
        }

        /// <summary>
        /// Shows the execute for the seed based on max hp reduction to match vanilla visual behaviour
        /// </summary>
        private static HealthComponent.HealthBarValues HealthComponent_HarvestExecuteVisual(On.RoR2.HealthComponent.orig_GetHealthBarValues orig, HealthComponent self)
        {
            // The original values are computed first, and only cullFraction may be changed
            // afterward.
            HealthComponent.HealthBarValues healthBar = orig(self);

            // Change display numbers based on execute percent
            if (self.body.HasBuff(RoR2Content.Buffs.Fruiting) && !self.body.bodyFlags.HasFlag(CharacterBody.BodyFlags.ImmuneToExecutes))
            {
                float curseFraction = healthBar.curseFraction;
                // The fullCombinedHealth terms cancel, so executeFraction equals
                // harvestExecutePercent × (1 − curseFraction). For example, with a curse fraction
                // of 0.25 the result is 0.2 × 0.75 = 0.15 of the bar.
                float maxFraction = (1f - curseFraction) / self.fullCombinedHealth;
                float executeFraction = Mathf.Clamp01(harvestExecutePercent * self.fullCombinedHealth * maxFraction);
                // A vanilla cull band that is already larger is kept rather than shrunk.
                if (executeFraction > 0f && executeFraction > healthBar.cullFraction)
                {
                    healthBar.cullFraction = executeFraction;
                }
            }

            return healthBar;
        }
    }
}
