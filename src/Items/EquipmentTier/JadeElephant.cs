/*
 * Changes the GainArmor equipment. The constructor redirects its pickup and description tokens and
 * applies two IL patches. One replaces the first 5 constant in EquipmentSlot.FireGainArmor with 7.
 * The other, in CharacterBody.RecalculateStats, replaces the first 500 after the
 * ElephantArmorBoost buff load with 400.
 */
using R2API;
using RoR2.Orbs;
using HG;
using HarmonyLib;
using R2API.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using RoR2;
using RoR2.Audio;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Skills;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using static RoR2.SurvivorCatalog;
using RoR2.Items;
using RoR2.Projectile;
using BepInEx.Bootstrap;
using RoR2.UI;
using TMPro;
using UnityEngine.Serialization;
using Object = UnityEngine.Object;
using UnityEngine.Playables;
using Path = System.IO.Path;

namespace RainstormRefinery.Items.EquipmentTier {
    public class JadeElephant {
        public JadeElephant() {
            EquipmentDef elephant = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.GainArmor);
            elephant.pickupToken += "_REFINERY";
            elephant.descriptionToken += "_REFINERY";
            IL.RoR2.EquipmentSlot.FireGainArmor += JadeBuffDuration;
            IL.RoR2.CharacterBody.RecalculateStats += JadeBuffArmor;
        }
        /// <summary>
        /// The cursor ends after the 5f, so popping it and pushing 7f changes only that one load. A
        /// missing match logs an error and leaves the method unpatched.
        /// </summary>
        private void JadeBuffDuration(ILContext il) {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(5f)
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.JadeElephant: JadeBuffDuration hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 7f);
        }
        /// <summary>
        /// Anchoring on the ElephantArmorBoost load first stops the search from hitting an
        /// unrelated 500 earlier in the method. The constant is then swapped the same way as in
        /// JadeBuffDuration.
        /// </summary>
        private void JadeBuffArmor(ILContext il) {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Buffs), nameof(RoR2Content.Buffs.ElephantArmorBoost))
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.JadeElephant: JadeBuffArmor hook failed - Match 1");
                return;
            }
            found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(500f)
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.JadeElephant: JadeBuffArmor hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 400f);
        }
    }
}
