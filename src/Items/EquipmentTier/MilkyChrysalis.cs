/*
 * Reworks the jetpack equipment in three ways. The controller prefab gets a 1-second boost
 * cooldown and a boost multiplier of 5. A hidden buff marks bodies while flight is active, and
 * character movement reads that buff to raise air control. Flight start adds the buff and
 * controller destruction removes it, and a separate patch changes a -5f constant in the controller
 * update to -20f.
 */
using BepInEx.Configuration;
using HarmonyLib;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Survivors.Heretic;
using MonoMod.RuntimeDetour;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using UnityEngine;
using UnityEngine.Networking;
using RoR2.Projectile;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class MilkyChrysalis
    {
        public MilkyChrysalis()
        {
            ModifyJetpack();

            // A hidden buff that reuses another buff's icon. It is assigned before the hooks below
            // are registered, because they compare against it.
            bugWingsBuff = TordetroUtils.CreateBuffDef("bdBugWings <RainstormRefinery>", iconSprite: GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdBoostAllStatsBuff).iconSprite, isHidden: true);

            On.RoR2.JetpackController.StartFlight += JetpackController_StartFlight;
            On.RoR2.JetpackController.OnDestroy += JetpackController_OnDestroy;
            IL.RoR2.CharacterMotor.PreMove += CharacterMotor_PreMove;
            IL.RoR2.JetpackController.MyFixedUpdate += IncreasedInactiveFallSpeed;
        }

        private void CharacterMotor_PreMove(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdfld<CharacterMotor>(nameof(CharacterMotor.airControl))))
            {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.MilkyChrysalis: IncreasedInactiveFallSpeed hook failed");
                return;
            }

            // The cursor sits after the airControl field load, so that value is on the stack.
            // Pushing the motor lets the delegate take both, and its result becomes the air
            // control used from here on.
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate((float airControl, CharacterMotor motor) =>
            {
                CharacterBody body = motor.body;
                // The Shadowfade buff wins outright with 0.75, skipping both the jetpack floor and
                // the JumpBoost scaling.
                if (body.HasBuff(Shadowfade.shadowfadeActiveBuff))
                    return 0.75f;

                if (body.HasBuff(bugWingsBuff) && airControl < bugWingsAirControl)
                    airControl = bugWingsAirControl;

                if (body.inventory)
                {
                    int jumpBoostCount = body.inventory.GetItemCountEffective(RoR2Content.Items.JumpBoost);
                    if (jumpBoostCount > 0)
                        airControl = 1f - (1f - airControl) * Mathf.Pow(0.9f, jumpBoostCount);
                }
                return airControl;
            });
        }

        void ModifyJetpack()
        {
            var jetpackEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Jetpack);
            jetpackEquip.descriptionToken += "_REFINERY";
            var jetpackController = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.JetpackController).GetComponent<JetpackController>();
            jetpackController.boostCooldown = 1f;
            jetpackController.boostSpeedMultiplier = 5f;
        }

        public static BuffDef bugWingsBuff;
        public const float bugWingsAirControl = 0.5f;

        private void JetpackController_StartFlight(On.RoR2.JetpackController.orig_StartFlight orig, JetpackController self)
        {
            orig(self);

            // The check keeps repeated flight starts from stacking the buff, so the single
            // RemoveBuff on destroy clears it.
            if (!self.targetBody.HasBuff(bugWingsBuff))
                self.targetBody.AddBuff(bugWingsBuff);
        }

        private void JetpackController_OnDestroy(On.RoR2.JetpackController.orig_OnDestroy orig, JetpackController self)
        {
            orig(self);

            self.targetBody.RemoveBuff(bugWingsBuff);
        }

        private void IncreasedInactiveFallSpeed(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(-5f)))
            {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.MilkyChrysalis: IncreasedInactiveFallSpeed hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, -20f);
        }
    }
}
