/*
 * Changes Void Fiend corruption: it always shortens the corruption transition and lowers
 * corrupted-form armor, and only while enabled is true at construction it swaps the passive
 * keyword, zeroes the prefab's fixed corruption amounts and scales the controller's per-frame
 * corruption change by void item count.
 */
using EntityStates.VoidSurvivor.Weapon;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Survivors.VoidFiend;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System;
using UnityEngine;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class CorruptionRework
    {
        /// <summary>
        /// Read only inside the constructor, so it must be set before construction; changing it
        /// later has no effect.
        /// </summary>
        public static bool enabled = true;

        public CorruptionRework()
        {
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.EnterCorruptionTransition.asset", "duration", "0.4");

            //corrupted form armor reduction
            IL.RoR2.CharacterBody.RecalculateStats += CorruptedFormArmorReduction;

            if (!enabled) return;

            //Passive note
            GetAssetPaths.Load<PassiveItemSkillDef>(AssetLibrary.PassiveItemSkillDef.VoidSurvivorPassive).keywordTokens = new string[] { "KEYWORD_VOIDCORRUPTION_REFINERY" };

            //scale with inventory
            IL.RoR2.VoidSurvivorController.FixedUpdate += VoidItemCorruptionScaling;

            //remove void item corruption balance
            VoidSurvivorController viend = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.VoidSurvivorBody).GetComponent<VoidSurvivorController>();
            // Zeroing these leaves the void-item-count scaling hook as the way items affect
            // corruption.
            viend.minimumCorruptionPerVoidItem = 0f;
            viend.corruptionForFullDamage = 0f;
            viend.corruptionForFullHeal = 0f;
            viend.corruptionPerCrit = 0f;
        }

        private static void CorruptedFormArmorReduction(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // search for void survivor corruption in stats calculations
            if (!c.TryGotoNext(
                 x => x.MatchLdsfld(typeof(DLC1Content.Buffs).GetField("VoidSurvivorCorruptMode"))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Viend.CorruptionChanges: CorruptedFormArmorReduction hook failed - Match 1");
                return;
            }
            // The first 100f after the corrupt-mode buff load is replaced by popping it and
            // pushing 30, so corrupted form gets 30 where it had 100.
            if (!c.TryGotoNext(MoveType.After,
                 x => x.MatchLdcR4(100f)))
            {
                Debug.LogError("RainstormRefinery.Survivors.Viend.CorruptionChanges: CorruptedFormArmorReduction hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 30f);
        }

        private static void VoidItemCorruptionScaling(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The cursor stops before the fixedDeltaTime getter, so the delegate takes the float
            // already on the stack and leaves its result in the same place.
            if (!c.TryGotoNext(
                 x => x.MatchCallOrCallvirt(typeof(Time).GetProperty(nameof(Time.fixedDeltaTime)).GetGetMethod())))
            {
                Debug.LogError("RainstormRefinery.Survivors.Viend.CorruptionChanges: VoidItemCorruptionScaling hook failed");
                return;
            }

            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<float, VoidSurvivorController, float>>((corruptionDrain, self) =>
            {
                // Each void item adds 5%: with 4 items, scaling is 1.2, so a rate of 3 becomes 3.6
                // and a rate of -3 becomes -2.5.
                float scaling = 1 + (0.05f * self.voidItemCount);

                //negatives decay, so higher void item count should increase divide but still be negative
                if (corruptionDrain > 0)
                {
                    return corruptionDrain * scaling;
                }
                else
                {
                    return corruptionDrain / scaling;
                }
            });

        }
    }
}
