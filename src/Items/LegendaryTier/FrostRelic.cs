/*
 * Reworks the Icicle item's aura. The constructor can hook icicle activation to suppress a camera
 * effect, and it sets base values on the aura prefab's IcicleAuraController. It also hooks
 * FixedUpdate so the damage calculation reads the owner's effective Icicle item count instead of
 * finalIcicleCount. When enabled is true, it further switches to a second description token,
 * shortens the attack interval, makes damage depend only on the per-icicle coefficient, and has
 * the aura's BuffWard apply bdFrost for 3 seconds.
 */
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using RoR2.Orbs;
using RoR2.Projectile;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using System;
using BuffDef = RoR2.BuffDef;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class FrostRelic
    {
        //Optional tweaks
        public static bool enabled = true;
        /// <summary>
        /// Like enabled, this flag is read only during construction.
        /// </summary>
        public static bool disableCamera = true;

        public FrostRelic()
        {
            if (disableCamera)
            {
                var icicleRemoveCameraShake = new ILContext.Manipulator(DisableFrostRelicCamera);

                IL.RoR2.IcicleAuraController.OnIciclesActivated += icicleRemoveCameraShake;
            }

            var icicleController = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.IcicleAura)
                .GetComponent<IcicleAuraController>();
            
            // These values apply whether or not enabled is set. The enabled branch below then
            // overrides both damage coefficients.
            icicleController.icicleProcCoefficientPerTick = 0f;
            icicleController.icicleDuration = 6f;
            icicleController.icicleMaxPerStack = 0;
            icicleController.icicleRadiusPerIcicle = 3f;
            icicleController.icicleDamageCoefficientPerTick = 1.5f;
            icicleController.icicleDamageCoefficientPerTickPerIcicle = 1.5f;
            
            var damageComputeTweak = new ILContext.Manipulator(FrostRelicDamageCalculation);
            IL.RoR2.IcicleAuraController.FixedUpdate += damageComputeTweak;

            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Icicle);
            itemDef.descriptionToken += "_REFINERY";
            if (!enabled) return;
            // Appending after the first suffix yields a token ending in _REFINERY2.
            itemDef.descriptionToken += "2";
            // This sets a third of a second between attacks. With the per-tick coefficient at 0,
            // all damage comes from the per-icicle coefficient of 2, scaled by the count the
            // FixedUpdate hook supplies.
            icicleController.baseIcicleAttackInterval = 0.333333333f;
            icicleController.icicleDamageCoefficientPerTick = 0f;
            icicleController.icicleDamageCoefficientPerTickPerIcicle = 2f;
            var aura = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.IcicleAura);
            var wardController = aura.GetComponent<BuffWard>();
            wardController.buffDef = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdFrost);
            wardController.buffDuration = 3f;
        }

        private void DisableFrostRelicCamera(ILContext il)
        {
            var c = new ILCursor(il);

            if (!c.TryGotoNext(
                    x => x.MatchLdfld<IcicleAuraController.OwnerInfo>(nameof(IcicleAuraController.OwnerInfo.cameraTargetParams))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.FrostRelic: DisableFrostRelicCamera hook failed");
                return;
            }

            // Skips past the cameraTargetParams load and the next instruction, then replaces the
            // value left on the stack with integer 0.
            c.Index += 2;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4_0);
        }

        private void FrostRelicDamageCalculation(ILContext il)
        {
            var c = new ILCursor(il);

            if (!c.TryGotoNext(
                    x => x.MatchCallOrCallvirt<CharacterBody>("get_damage")))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.FrostRelic: FrostRelicDamageCalculation hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdfld<IcicleAuraController>("finalIcicleCount")))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.FrostRelic: FrostRelicDamageCalculation hook failed - Match 2");
                return;
            }
            // Drops the loaded finalIcicleCount and pushes the controller, so the delegate's
            // result takes its place. The result is the owner's effective Icicle count, or 0 when
            // the owner has no inventory, so damage scales with item stacks.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<IcicleAuraController, int>>((self) =>
            {
                if (self.cachedOwnerInfo.characterBody.inventory)
                {
                    return self.cachedOwnerInfo.characterBody.inventory.GetItemCountEffective(RoR2Content.Items.Icicle);
                }
                return 0;
            });
        }
    }
}
