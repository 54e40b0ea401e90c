/*
 * Reworks the item loaded as JumpDamageStrike: its text tokens get a suffix, it gains the Utility
 * tag, and IL hooks rewrite constants in the charge, discharge, spark-visual and stat code.
 * DischargeEffects, UpdateCharge and JumpDamageStrikeSparks.FixedUpdate each have the constant 25
 * replaced with 40. The buff icon's first override threshold is also set to 40, and GetRadius
 * returns 0 below 40, so these five places share one charge threshold and must change together.
 * RecalculateStats is hooked to compute per-charge move speed from stack count and to halve
 * per-charge jump velocity.
 */
using System;
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using RoR2.ContentManagement;
using UnityEngine.AddressableAssets;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class FaradaySpur
    {
        private static float auraRadiusPerCharge = 0.3f; // maximum 15 radius at max 50 stacks
        private static float auraRadiusStartSize = 12f;

        public FaradaySpur()
        {
            ItemDef faradaySpur = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.JumpDamageStrike);
            faradaySpur.pickupToken += "_REFINERY";
            faradaySpur.descriptionToken += "_REFINERY";
            SneedUtils.AddItemTag(faradaySpur, ItemTag.Utility);

            IL.RoR2.Items.JumpDamageStrikeBodyBehavior.DischargeEffects += DischargeStats;
            IL.RoR2.Items.JumpDamageStrikeBodyBehavior.UpdateCharge += ChargeStats;
            On.RoR2.Items.JumpDamageStrikeBodyBehavior.GetRadius += JumpDamageStrikeBodyBehavior_GetRadius;
            GetAssetPaths.Load<BuffDefStockThresholdIcon>(AssetLibrary.BuffDefStockThresholdIcon.bdJumpDamageStrikeCharge).iconOverrides[0].stackThreshold = 40;
            IL.RoR2.JumpDamageStrikeSparks.FixedUpdate += ChargeVisuals;
            IL.RoR2.CharacterBody.RecalculateStats += ReducedMoveSpeed;
        }

        private void DischargeStats(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The cursor stops right after the first int constant 25, which is popped and replaced
            // by 40; the 2.8f search starts from here, so it finds the first 2.8f after that 25.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(25)))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: DischargeStats hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 40);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(2.8f)))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: DischargeStats hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 4f);
        }

        private void ChargeStats(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Inserts a multiply by 0.5 right before the first store to local 1, which halves
            // whatever value the method computes into that local.
            if (!c.TryGotoNext(x => x.MatchStloc(1)))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: DischargeStats hook failed");
                return;
            }
            c.Emit(OpCodes.Ldc_R4, 0.5f);
            c.Emit(OpCodes.Mul);

            // Then replaces the next 25 after that store with 40, keeping the same threshold as
            // the discharge and visual hooks.
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(25)))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: DischargeStats hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 40);
        }

        private float JumpDamageStrikeBodyBehavior_GetRadius(On.RoR2.Items.JumpDamageStrikeBodyBehavior.orig_GetRadius orig, RoR2.Items.JumpDamageStrikeBodyBehavior self, int charge, int stacks)
        {
            // 15 max per charge
            if (charge < 40)
            {   // 0 radius under 40 charge
                return 0f;
            }
            // Charge 40 gives 12, and charge 50 gives 0.3 × 10 + 12 = 15; the radius depends on
            // charge alone, since the stacks argument is not read and orig is never called.
            float radiusIncrease = auraRadiusPerCharge * (charge - 40);
            return radiusIncrease + auraRadiusStartSize;
        }

        private void ChargeVisuals(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(25)))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: ChargeVisuals hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 40);
        }

        private void ReducedMoveSpeed(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdsfld<JumpDamageStrikeBodyBehavior>("MoveSpeedVelocityPerCharge")))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: ReducedMoveSpeed hook failed - Match 1");
                return;
            }
            // After the static per-charge speed is loaded, argument 0 is pushed so the delegate
            // gets the body whose stats are being recalculated; the loaded field value is
            // discarded and replaced.
            c.Emit(OpCodes.Ldarg, 0);
            c.EmitDelegate<Func<float, CharacterBody, float>>((speedPerCharge, body) =>
            {
                int totalCount = 1;
                if (body.inventory)
                {
                    totalCount = body.inventory.GetItemCountEffective(RoR2.DLC3Content.Items.JumpDamageStrike);
                }
                // One stack gives 0.45 / 100 = 0.0045, and three stacks give (0.45 + 0.30) / 100 =
                // 0.0075; a body with no inventory counts as one stack, while an inventory that
                // reports zero gives 0.30 / 100.
                float newSpeedPerCharge = 0.45f + 0.15f * (totalCount - 1);
                return newSpeedPerCharge / 100f;
            });

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdsfld<JumpDamageStrikeBodyBehavior>("JumpVelocityPerCharge")))
            {
                Debug.LogError($"{typeof(FaradaySpur)}: ReducedMoveSpeed hook failed - Match 2");
                return;
            }
            // Halves the per-charge jump velocity right after it is loaded.
            c.Emit(OpCodes.Ldc_R4, 0.5f);
            c.Emit(OpCodes.Mul);
        }
    }
}
