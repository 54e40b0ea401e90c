using System;
using System.Linq;
using RoR2;
using UnityEngine;
using UnityEngine.Rendering;
using PostProcessing = UnityEngine.Rendering.PostProcessing;
using R2API;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using MonoMod.RuntimeDetour;
using EntityStates;
using UnityEngine.Networking;
using RoR2.Skills;
using RainstormRefinery.Utils;
using RoR2.Orbs;

namespace RainstormRefinery.Items.LunarTier
{
    // Now an equipment with a 100s cooldown.
    // 1. On use, the shower summons 13 waves of meteors, with 0.7 - 1.3s between waves.
    // 2. Each wave targets at most 20 bodies, with a 60% chance to hit any given target.
    // 3. Meteors never crit and deal full damage across the whole blast radius.

    public class GlowingMeteorite
    {
        public GlowingMeteorite()
        {
            EquipmentDef meteorDef = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Meteor);
            // Each "_REFINERY" token needs a matching language entry, or the raw token is shown.
            meteorDef.descriptionToken += "_REFINERY";
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Meteor).cooldown = 100f;

            // MeteorStormController doesn't control all factors of the process
            MeteorStormController meteorController = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MeteorStorm).GetComponent<MeteorStormController>();
            // 13 waves leave 12 gaps of 0.7 to 1.3 s, which adds up to 8.4 to 15.6 s of gaps.
            meteorController.waveCount = 13;
            meteorController.blastDamageCoefficient = 8f;
            meteorController.waveMinInterval = 0.7f;
            meteorController.waveMaxInterval = 1.3f;

            Material indicatorMaterial = GetAssetPaths.Load<Material>(AssetLibrary.Material.matMeteorStrikeImpactIndicator);
            indicatorMaterial.SetFloat("_IntersectionStrength", 3f);
            indicatorMaterial.SetFloat("_BrightnessBoost", 0.7f);

            PostProcessing.PostProcessProfile meteorStormProfile = GetAssetPaths.Load<PostProcessing.PostProcessProfile>(AssetLibrary.PostProcessProfile.ppLocalMeteorStorm);
            // TryGetSettings skips any setting the profile lacks.
            if (meteorStormProfile.TryGetSettings(out PostProcessing.Vignette vignette))
            {
                vignette.intensity.value = 0.14f;
            }
            if (meteorStormProfile.TryGetSettings(out PostProcessing.ColorGrading colorGrading))
            {
                colorGrading.contrast.value = 50f;
            }

            IL.RoR2.EquipmentSlot.FireMeteor += DisableMeteorCrit; // Meteor is no longer a crit hit (lol)
            IL.RoR2.MeteorStormController.DetonateMeteor += MeteorSweetSpot;    // no sweet spot; base damage only
            On.RoR2.MeteorStormController.MeteorWave.ctor += MeteorWave_ctor;   // capped targets; fixed hit chance
        }

        private void MeteorWave_ctor(On.RoR2.MeteorStormController.MeteorWave.orig_ctor orig, 
            MeteorStormController.MeteorWave self, CharacterBody[] targets, Vector3 center)
        {
            // orig runs first so that the cap and hit chance below overwrite the values it sets.
            orig(self, targets, center);

            // enforce max targeting
            if (self.targets.Length > 20)
            {
                // The first 20 targets are kept in their given order, and the rest are dropped.
                var originalTargets = self.targets;
                var truncatedLength = Math.Min(targets.Length, 20);
                self.targets = new CharacterBody[truncatedLength];
                Array.Copy(originalTargets, 0, self.targets, 0, truncatedLength);
            }

            // Control chance of hitting any given target
            self.hitChance = 0.6f;
        }

        private void DisableMeteorCrit(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                        x => x.MatchStfld<MeteorStormController>("isCrit")))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.GlowingMeteorite: DisableMeteorCrit hook failed");
                return;
            }
            // The crit roll still happens; only the value stored into isCrit is replaced.
            c.Emit(OpCodes.Pop);    // Pop off the meteor.isCrit bool (passed to MeteorController)
            c.Emit(OpCodes.Ldc_I4_0);   // Push false
        }

        private void MeteorSweetSpot(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Make the falloff model FullCoverage, which is the same as the original sweet spot
            if (!c.TryGotoNext(
                        x => x.MatchStfld<BlastAttack>("falloffModel")))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.GlowingMeteorite: MeteorSweetSpot hook failed - Match 1"); ;
                return;
            }
            c.Emit(OpCodes.Pop);    // Pop off the falloffModel (BlastAttack.FalloffModel.Linear)
            // 3 is taken as FullCoverage's enum value; a different value picks a different falloff
            // mode.
            c.Emit(OpCodes.Ldc_I4, 3);  // Push BlastAttack.FalloffModel.FullCoverage
            if (!c.TryGotoNext(
                x => x.MatchStfld<BlastAttack>("teamIndex")))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.GlowingMeteorite: MeteorSweetSpot hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);    // Pop off the orginal TeamIndex
            // Argument 0 is the controller instance, passed to the delegate to read its owner.
            c.Emit(OpCodes.Ldarg, 0);   // Push ourself back on the stack, again
            c.EmitDelegate<Func<MeteorStormController, TeamIndex>>(self =>
            {
                // Get the meteor's owner's team - originally would get the friendly team
                return TeamComponent.GetObjectTeam(self.owner);
            });
        }

    }
}
