using System;
using Mono.Cecil;
using RoR2;
using R2API;
using UnityEngine;
using RoR2.Items;
using BepInEx.Configuration;
using RoR2.ContentManagement;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using System.Reflection;
using MonoMod.RuntimeDetour;
using static MonoMod.Cil.RuntimeILReferenceBag.FastDelegateInvokers;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    // The vanilla effect is disabled. Instead, a share of the bonus attack speed (growing with each stack)
    // is taken away and turned into cooldown reduction, with an extra 15% attack speed penalty per stack
    // and a minimum attack speed multiplier of 0.4.

    public class LightFlux
    {
        public LightFlux()
        {
            ItemDef halfAttackSpeedHalfCooldowns = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HalfAttackSpeedHalfCooldowns);
            halfAttackSpeedHalfCooldowns.pickupToken += "_REFINERY";
            halfAttackSpeedHalfCooldowns.descriptionToken += "_REFINERY";

            IL.RoR2.CharacterBody.RecalculateStats += LightFluxRework;
        }

        private void LightFluxRework(ILContext il)
        {
            int lightFlux;
            int attackSpeedVar;
            int cooldownVar;
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("HalfAttackSpeedHalfCooldowns"))))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 1");
                return;
            }

            // Disable the vanilla effect by storing 0 stacks
            lightFlux = -1;
            // Stores 0 as the item count, so the vanilla effect sees no stacks.
            if (!c.TryGotoNext(x => x.MatchStloc(out lightFlux))) 
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);

            // Find the attack speed variable
            if (!c.TryGotoNext(x => x.MatchLdfld<CharacterBody>("baseAttackSpeed"))) {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 3");
                return;
            }
            attackSpeedVar = -1;
            if (!c.TryGotoNext(x => x.MatchStloc(out attackSpeedVar))) {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 4");
                return;
            }

            // We're gonna need this 
            TypeReference floatTypeRef = c.Module.ImportReference(typeof(float));    // The variable reference for our "attack speed transfer"
            // A new local carries the transfer from the attack speed step to the cooldown step
            // later in the method.
            VariableDefinition attackSpeedTransferVar = new VariableDefinition(floatTypeRef);
            c.Body.Variables.Add(attackSpeedTransferVar);

            // We now use the already computed attack speed value with the method outlined at the start of this class.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdloc(attackSpeedVar))) {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 5");
                return;
            }
            
            // Push attackspeed multiplier
            c.Index++;
            // Duplicated so the multiplier is kept on the stack for the second delegate.
            c.Emit(OpCodes.Dup);
            // Push ourself, needed by CharacterBody
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((attackSpeedMult, body) =>
            {
                if (body.inventory)
                {
                    int lunarFlight = body.inventory.GetItemCountEffective(DLC1Content.Items.HalfAttackSpeedHalfCooldowns);
                    float buffingStacks = attackSpeedMult - 1f;
                    if (lunarFlight > 0)
                    {

                        // The share of bonus attack speed to transfer grows with each stack
                        float attackSpeedTransfer = buffingStacks;
                        // Example: multiplier 2.0 with 1 stack gives 1.0 × (1 − 2/3) ≈ 0.333; with
                        // 2 stacks it gives 1.0 × (1 − 4/9) ≈ 0.556.
                        attackSpeedTransfer *= 1f - Mathf.Pow(2f / 3f, lunarFlight);
                        return attackSpeedTransfer;
                    }
                }
                // -1 marks "no transfer" when there is no inventory or no stacks; for a multiplier
                // above 0 the formula always gives more than -1.
                return -1f;
            });
            // Store a temporary version of attackspeedtransfer so that we can update attackspeedmult without missing an order
            c.Emit(OpCodes.Dup);
            c.Emit(OpCodes.Stloc, attackSpeedTransferVar);
            // Push ourself again
            c.Emit(OpCodes.Ldarg, 0);

            c.EmitDelegate<Func<float, float, CharacterBody, float>>((attackSpeedMult, attackSpeedTransfer, body) =>
            {
                if (attackSpeedTransfer > -1f)
                {
                    int lunarFlight = body.inventory.GetItemCountEffective(DLC1Content.Items.HalfAttackSpeedHalfCooldowns);
                    attackSpeedMult -= attackSpeedTransfer;
                    // Example: 2.0 − 0.333 − 0.15 = 1.517 for 1 stack, and 2.0 − 0.556 − 0.30 =
                    // 1.144 for 2 stacks. The floor is 0.4.
                    attackSpeedMult -= 0.15f * lunarFlight;     // Subtract the diminished attack speed modifier
                    if (attackSpeedMult < 0.4f)
                    {
                        attackSpeedMult = 0.4f;      // Enforce minimum attack speed
                    }
                }
                return attackSpeedMult;
            });


            // Time to handle cooldown transfers
            if (!c.TryGotoNext(x => x.MatchLdsfld(typeof(DroneWeaponsBoostBehavior).GetField("cooldownReductionPerStack"))))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 6");
                return;
            }

            cooldownVar = -1;
            if (!c.TryGotoNext(x => x.MatchStloc(out cooldownVar))) {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 7");
                return;
            }

            // find the next zero constant
            if (!c.TryGotoNext(MoveType.Before, x => x.MatchLdcI4(0))) {
                Debug.LogError("RainstormRefinery.Items.LunarTier.LightFlux: LightFluxRework hook failed - Match 8");
                return;
            }


            // time to push our stuff...
            c.Emit(OpCodes.Ldloc, cooldownVar);
            // This is inserted before the next zero constant. It loads the cooldown and the saved
            // transfer and stores the result back, so the stack is left as it was.
            c.Emit(OpCodes.Ldloc, attackSpeedTransferVar);

            c.EmitDelegate<Func<float, float, float>>((cooldowns, attackSpeedTransfer) =>
            {
                if (attackSpeedTransfer > -1f)
                {
                    attackSpeedTransfer *= 0.6f; // minor adjustment to this calc so it matches attackspeed more
                    // Example: a transfer of 0.333 becomes 0.2, so cooldowns are multiplied by
                    // 1/1.2 ≈ 0.833. A transfer of 0 leaves them unchanged.
                    cooldowns *= 1f / (1f + attackSpeedTransfer);
                }
                return cooldowns;
            });
            c.Emit(OpCodes.Stloc, cooldownVar); // store the new cooldown value back into the variable
        }

    }

}
