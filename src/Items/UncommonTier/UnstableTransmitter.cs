/*
 * Reworks the low-health teleport item so that it runs on a cooldown. The proc is blocked while
 * the active or cooldown buff is present, and it is always passed as a free use. The stock
 * cooldown refresh is disabled. A stack-scaled cooldown buff is instead applied once the teleport
 * orb is destroyed. IL patches reshape the barrier granted, two teleport constants and the early
 * return, and the health check feeding the proc.
 */
using RoR2;
using System;
using UnityEngine;
using R2API;
using RainstormRefinery.Utils;
using RoR2.Skills;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using static RoR2.TeleportOnLowHealthBehavior;
using UnityEngine.Networking;
using RoR2.Items;
using System.Linq;

namespace RainstormRefinery.Items.UncommonTier
{
    class UnstableTransmitter
    {
        /// <summary>
        /// Base cooldown in seconds, reduced hyperbolically by extra stacks in
        /// PostActivationCooldown.
        /// </summary>
        const float unstableTransmitterCooldown = 120f;
        public UnstableTransmitter()
        {
            if (!enabled) return;

            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TeleportOnLowHealth);
            itemDef.descriptionToken += "_REFINERY";

            var cooldownBuffDef = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdTeleportOnLowHealthCooldown);
            cooldownBuffDef.isCooldown = true;
            cooldownBuffDef.isHidden = false;
            cooldownBuffDef.itemAssociation = new ItemDef[] { itemDef };
            cooldownBuffDef.iconSprite = ModAssets.mainBundle.LoadAsset<Sprite>("texBuffTeleportOnLowHealthCooldown.png");

            var activeBuffDef = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdTeleportOnLowHealthActive);
            activeBuffDef.isCooldown = false;
            activeBuffDef.isHidden = false;
            activeBuffDef.ignoreGrowthNectar = false;
            activeBuffDef.iconSprite = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdTeleportOnLowHealth).iconSprite;

            //cooldown reduction from swapping buff refresh cooldown to active
            On.RoR2.TeleportOnLowHealthBehavior.RefreshCooldown += TeleportOnLowHealthBehavior_DontRefreshCooldown;

            IL.RoR2.TeleportOnLowHealthBehavior.TryProc_HealthComponent_int_bool += TransmitterBarrierTweak;
            On.RoR2.TeleportOnLowHealthBehavior.TryProc_HealthComponent_int_bool += NonConsumableItem;
            On.RoR2.TeleportOnLowHealthBehavior.DestroyTeleportOrb += PostActivationCooldown;
            IL.RoR2.HealthComponent.DoWarp += TweakTeleportStats;
            IL.RoR2.HealthComponent.TakeDamageProcess += TransmitterHealthGating;
        }

        private bool NonConsumableItem(On.RoR2.TeleportOnLowHealthBehavior.orig_TryProc_HealthComponent_int_bool orig, HealthComponent healthComponent, int itemCount, bool isFreeUse)
        {
            // Either buff means the item is active or cooling down, so it doesn't proc. Otherwise
            // isFreeUse is passed as true, whatever the caller supplied.
            if (healthComponent.body.HasBuff(DLC2Content.Buffs.TeleportOnLowHealthActive) || healthComponent.body.HasBuff(DLC2Content.Buffs.TeleportOnLowHealthCooldown))
            {
                return false;
            }
            return orig(healthComponent, itemCount, true);
        }

        /// <summary>
        /// The empty body means the original refresh never runs. The cooldown buff then comes only
        /// from PostActivationCooldown.
        /// </summary>
        private void TeleportOnLowHealthBehavior_DontRefreshCooldown(On.RoR2.TeleportOnLowHealthBehavior.orig_RefreshCooldown orig, TeleportOnLowHealthBehavior self) { }

        private void TransmitterBarrierTweak(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(
                x => x.MatchCallOrCallvirt<HealthComponent>("AddBarrier")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: TransmitterBarrierTweak hook failed");
                return;
            }
            // Drops the barrier amount already on the stack and pushes argument 1 (the item count)
            // and local 1 (the body). The delegate's result becomes the AddBarrier argument
            // instead: one stack gives 30% of max barrier, and three give 50%.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldarg, 1);
            cursor.Emit(OpCodes.Ldloc, 1);
            cursor.EmitDelegate<Func<int, CharacterBody, float>>((itemCount, body) =>
            {
                float coefficient = 0.2f + 0.1f * itemCount;
                return body.maxBarrier * coefficient;
            });
        }

        private void TweakTeleportStats(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(3)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: TweakTeleportStats hook failed - Match 1");
                return;
            }
            // The first integer 3 in the method becomes 0, and the next float 1 that follows
            // becomes 4.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_I4, 0);

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(1f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: TweakTeleportStats hook failed - Match 2");
                return;
            }
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 4f);

            if (!cursor.TryGotoNext(
                x => x.MatchLdcR4(8f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: TweakTeleportStats hook failed - Match 3");
                return;
            }
            // Steps back three instructions from the 8 constant and emits a return there, so the
            // method ends before that part runs.
            cursor.Index -= 3;
            cursor.Emit(OpCodes.Ret);
        }

        private void PostActivationCooldown(On.RoR2.TeleportOnLowHealthBehavior.orig_DestroyTeleportOrb orig, TeleportOnLowHealthBehavior self)
        {
            // orig runs first, so the cooldown starts only after the orb is gone.
            orig(self);

            // One stack gives extraStacks 0; each extra stack adds 0.1 to the hyperbolic input.
            float extraStacks = self.itemCount - 1;
            // One stack gives 120 × (1 − 0) = 120 s. Three stacks give Hyperbolic(0.2) = 0.2 / 1.2
            // ≈ 0.167, so 120 × 0.833 ≈ 100 s.
            float duration = UnstableTransmitter.unstableTransmitterCooldown * (1f - Util.Hyperbolic(extraStacks * 0.1f));

            self.body.AddTimedBuff(
                DLC2Content.Buffs.TeleportOnLowHealthCooldown,
                duration
            );
        }

        private void TransmitterHealthGating(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            if (cursor.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC2Content.Buffs).GetField("TeleportOnLowHealth"))))
            {
                if (cursor.TryGotoNext(
                    x => x.MatchLdcR4(0f)))
                {
                    // The first float 0 after the teleport buff is loaded is passed to the
                    // delegate along with this HealthComponent. The delegate returns 1 unless
                    // current health is below the 0.5 threshold, and otherwise leaves the value
                    // unchanged.
                    cursor.Emit(OpCodes.Ldarg, 0);
                    cursor.EmitDelegate<Func<float, HealthComponent, float>>((eventualHealth, self) =>
                    {
                        if (!self.IsHealthBelowThreshold(self.health, 0.5f))
                            return 1f;
                        return eventualHealth;
                    });
                    return;
                }
                UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: NonConsumableTransmitter hook failed - Match 2");
                return;
            }
            UnityEngine.Debug.LogError("RainstormRefinery.Items.UncommonTier.UnstableTransmitter: TransmitterHealthGating hook failed - Match 1");
        }

        public static bool enabled = true;
    }
}
