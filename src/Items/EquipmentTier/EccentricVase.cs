/*
 * Retunes the Gateway equipment and zipline riding. The constructor redirects the description to a
 * suffixed token, sets the cooldown to 30, and installs three hooks. Zipline passengers gain the
 * HiddenInvincibility buff when they board and lose it when they leave, and this is done only on
 * the server. An IL patch swaps the first 30 constant in EquipmentSlot.FireGateway for 20.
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
using RoR2.UI;
using RoR2.ContentManagement;
using RoR2.Skills;
using TMPro;
using System;
using System.IO;
using System.Runtime.CompilerServices;
using MonoMod.RuntimeDetour;
using static RoR2.SurvivorCatalog;
using UnityEngine.Serialization;
using EntityStates;
using RoR2.Items;
using RoR2.Projectile;
using Object = UnityEngine.Object;
using UnityEngine.Playables;
using Path = System.IO.Path;
using RoR2.Navigation;
using UnityEngine.UI;
using RoR2.ConVar;

namespace RainstormRefinery.Items.EquipmentTier {
    public class EccentricVase {
        public EccentricVase() {
            EquipmentDef gateway = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Gateway);
            // Appending the suffix points the description at a separate localization key that
            // carries the changed text.
            gateway.descriptionToken += "_REFINERY";
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Gateway).cooldown = 30f;
            // Zipline invincibility
            On.RoR2.ZiplineVehicle.OnPassengerEnter += ZiplineStartInvincibility;
            On.RoR2.ZiplineVehicle.OnPassengerExit += ZiplineEndInvincibility;
            // Gateway invincibility duration decrease
            IL.RoR2.EquipmentSlot.FireGateway += GatewayDurationTweak;
        }

        /// <summary>
        /// Runs the original boarding logic first, then adds HiddenInvincibility. This pairs with
        /// ZiplineEndInvincibility, which removes the buff on exit, so the two hooks must stay in
        /// step.
        /// </summary>
        private void ZiplineStartInvincibility(On.RoR2.ZiplineVehicle.orig_OnPassengerEnter orig, ZiplineVehicle self, GameObject passenger) {
            orig(self, passenger);
            // Buff changes are made by the server, so clients skip this step.
            if (NetworkServer.active)
            {
                passenger.GetComponent<CharacterBody>().AddBuff(RoR2Content.Buffs.HiddenInvincibility);
            }
        }

        private void ZiplineEndInvincibility(On.RoR2.ZiplineVehicle.orig_OnPassengerExit orig, ZiplineVehicle self, GameObject passenger) {
            orig(self, passenger);
            if (NetworkServer.active)
            {
                passenger.GetComponent<CharacterBody>().RemoveBuff(RoR2Content.Buffs.HiddenInvincibility);
            }
        }

        /// <summary>
        /// Moves past the first 30f loaded in FireGateway, pops it and pushes 20f, so that use of
        /// the constant now sees 20. If the constant is not found, an error is logged and the
        /// method is left unpatched.
        /// </summary>
        private void GatewayDurationTweak(ILContext il) {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(30f)
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.EccentricVase: GatewayDurationTweak hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 20f);
        }
    }
}
