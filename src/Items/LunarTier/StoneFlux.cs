/*
 * Reworks HalfSpeedDoubleHealth through one RecalculateStats IL patch and renames its pickup and
 * description tokens. The value stored after the item load is forced to 0. The movement-speed
 * multiplier read after the Frost buff is reduced by an offset that grows with item count, and the
 * same offset, halved and scaled by 100, is added to the value passed to set_armor. A new float
 * local carries the offset between those two places, with −1 meaning the body holds none of the
 * item.
 */
using RoR2;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using Mono.Cecil;
using UnityEngine;
using BepInEx;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class StoneFlux
    {
        public StoneFlux()
        {
            ItemDef HalfSpeedDoubleHealth = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HalfSpeedDoubleHealth);
            HalfSpeedDoubleHealth.pickupToken = HalfSpeedDoubleHealth.pickupToken + "_REFINERY";
            HalfSpeedDoubleHealth.descriptionToken = HalfSpeedDoubleHealth.descriptionToken + "_REFINERY";

            IL.RoR2.CharacterBody.RecalculateStats += StoneFluxRework;
        }

        void StoneFluxRework(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC1Content.Items).GetField("HalfSpeedDoubleHealth"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 1");
                return;
            }

            int stoneFluxLocalNum = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out stoneFluxLocalNum)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 2");
                return;
            }

            // Pops the value about to be stored after the item load and stores 0 instead.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);

            int moveSpeedLocalNum = -1;
            if (!c.TryGotoNext(
                x => x.MatchLdfld<CharacterBody>("baseMoveSpeed")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 3");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchStloc(out moveSpeedLocalNum)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 4");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Buffs).GetField("Frost"))
                ))
                {
                    Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 5");
                    return;
                }

            // New local that holds the offset computed below, so the armor patch further down can
            // read it.
            TypeReference floatImported = c.Module.ImportReference(typeof(float));

            VariableDefinition moveSpeedOffset = new VariableDefinition(floatImported);
            c.Body.Variables.Add(moveSpeedOffset);

            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdloc(moveSpeedLocalNum)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 6");
                return;
            }
            // Steps past the read of the speed local plus one more instruction; the value then on
            // the stack is what the delegates treat as the move-speed multiplier.
            c.Index += 1;
            // The stack becomes [mult, mult]. The first delegate consumes one copy and the body,
            // leaving [mult, offset]. The offset is then duplicated so one copy goes into the new
            // local and the other feeds the second delegate.
            c.Emit(OpCodes.Dup);
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<System.Func<float, CharacterBody, float>>((moveSpeedMult, body) =>
            {
                if (body.inventory)
                {
                    int halfSpeedCount = body.inventory.GetItemCountEffective(DLC1Content.Items.HalfSpeedDoubleHealth);
                    
                    if (halfSpeedCount > 0)
                    {
                        // The offset is (mult − 1) × (1 − (2/3)^count): with mult 1.5 and one
                        // stack it is 0.5 × 1/3 ≈ 0.167; with two stacks it is 0.5 × 5/9 ≈ 0.278.
                        // A body with no inventory or no stacks gets the −1 sentinel.
                        float moveSpeedTransferRate = 0.6666667f;
                        float movOffsetRaw = moveSpeedMult - 1;
                        float TotalmovOffsetRaw = movOffsetRaw * (1 - Mathf.Pow(moveSpeedTransferRate, halfSpeedCount));
                        return TotalmovOffsetRaw;
                    }
                }
                return -1;
            });
            c.Emit(OpCodes.Dup);
            c.Emit(OpCodes.Stloc, moveSpeedOffset);
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<System.Func<float, float, CharacterBody, float>>((moveSpeedMult, moveSpeedTransfer, body) =>
            {
                // Only reached past the sentinel when the first delegate found an inventory, so
                // body.inventory is set here. With mult 1.5 and one stack: 1.5 − 0.167 − 0.15 ≈
                // 1.18; the result never drops below 0.4.
                if (moveSpeedTransfer > -1)
                {
                    int halfSpeedCount = body.inventory.GetItemCountEffective(DLC1Content.Items.HalfSpeedDoubleHealth);

                    moveSpeedMult -= moveSpeedTransfer;
                    moveSpeedMult -= 0.15f * halfSpeedCount;
                    if (moveSpeedMult < 0.4f)
                    {
                        moveSpeedMult = 0.4f;
                    }
                }
                return moveSpeedMult;
            });

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Buffs).GetField("ArmorBoost"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 7");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>("set_armor")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.StoneFlux: StoneFluxRework hook failed - Match 8");
                return;
            }

            // Just before set_armor the value to be set is on the stack, and the stored offset is
            // pushed beside it. For example, an offset of 0.167 adds 0.167 × 0.5 × 100 ≈ 8.3.
            c.Emit(OpCodes.Ldloc, moveSpeedOffset);
            c.EmitDelegate<System.Func<float, float, float>>((armorBonus, moveSpeedTransfer) =>
            {
                if (moveSpeedTransfer > -1) {
                    moveSpeedTransfer *= 0.5f; //just for armor bonus calculations, half the rate

                    armorBonus += (moveSpeedTransfer * 100);
                }

                return armorBonus;
            });
        }
    }
}
