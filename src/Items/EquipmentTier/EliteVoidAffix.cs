/*
 * Gives the void elite aspect its own pickup look and changes how void revival and void elites
 * behave. The constructor clones the earth aspect pickup material, recolors it, applies it to
 * every mesh renderer on the void aspect pickup prefab, and swaps in an icon from the mod bundle.
 * It then patches CharacterBody.RecalculateStats so that one value tied to the void elite
 * equipment becomes 0 for player-controlled bodies. It also hooks the void extra-life respawn so
 * that any held elite aspect turns into the void aspect.
 */
using R2API;
using RoR2.Orbs;
using HG;
using HarmonyLib;
using RainstormRefinery.Utils;
using R2API.Utils;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.Networking;
using UnityEngine.Rendering;
using RoR2;
using RoR2.Audio;
using RoR2.CharacterAI;
using RoR2.ContentManagement;
using RoR2.Skills;
using RoR2.UI;
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using static RoR2.SurvivorCatalog;
using RoR2.Items;
using RoR2.Projectile;
using BepInEx.Bootstrap;
using UnityEngine.Serialization;
using Path = System.IO.Path;
using UnityEngine.Playables;
using RoR2.Navigation;
using UnityEngine.UI;
using RoR2.ConVar;
using EntityStates;

namespace RainstormRefinery.Items.EquipmentTier {
    public class EliteVoidAffix {
        /// <summary>
        /// Static, so every user of the pickup prefab shares this one material; it is rebuilt each
        /// time the constructor runs.
        /// </summary>
        public static Material matEliteAffixVoidPickup;
        public EliteVoidAffix() {
            // A new Material is built from the loaded one so the earth aspect pickup keeps its own
            // look.
            matEliteAffixVoidPickup = new Material(GetAssetPaths.Load<Material>(AssetLibrary.Material.matEliteAffixEarthPickup));
            matEliteAffixVoidPickup.SetColor("_Color", new Color(0.36f, 0f, 0.44f));
            matEliteAffixVoidPickup.SetFloat("_SpecularStrength", 0.172f);
            matEliteAffixVoidPickup.SetFloat("_FresnelPower", 6.5f);
            GameObject pickupPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.PickupAffixVoid);
            foreach (MeshRenderer meshRenderer in pickupPrefab.GetComponentsInChildren<MeshRenderer>())
            {
                meshRenderer.material = matEliteAffixVoidPickup;
            }
            EquipmentDef equipmentDef = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.EliteVoidEquipment);
            equipmentDef.pickupIconSprite = ModAssets.mainBundle.LoadAsset<Sprite>("texAffixVoidIcon.png");
            // Functionality
            IL.RoR2.CharacterBody.RecalculateStats += VoidPlayerNoStatDrop;
            On.RoR2.CharacterMaster.RespawnExtraLifeVoid += VoidReviveConvertEliteAspect;
        }

        /// <summary>
        /// After the original respawn, walks every equipment slot and every set within it. Any
        /// entry whose equipment resolves to an elite def in EliteCatalog is overwritten with the
        /// void aspect; other equipment is left alone. For example, a fire aspect held in slot 0,
        /// set 0 comes back as the void aspect in slot 0, set 0.
        /// </summary>
        private void VoidReviveConvertEliteAspect(On.RoR2.CharacterMaster.orig_RespawnExtraLifeVoid orig, CharacterMaster self) {
            orig(self);
            Inventory inventory = self.inventory;
            for (uint i = 0; i < inventory.equipmentSlotCount; i++) {
                Inventory.EquipmentStateSlot equipmentStateSlot = inventory._equipmentSlots[i];
                for (uint j = 0u; j < inventory.equipmentSetCount; j++) {
                    EquipmentState equipment = equipmentStateSlot.GetEquipment(j);
                    if (EliteCatalog.GetEliteDefFromEquipmentIndex(equipment.equipmentIndex) != null) {
                        EquipmentLocation location = new() {
                            slot = i,
                            set = j,
                        };
                        inventory.SetEquipmentIndex(DLC1Content.Equipment.EliteVoidEquipment.equipmentIndex, ref location);
                    }
                }
            }
        }

        /// <summary>
        /// Finds the load of DLC1Content.Equipment.EliteVoidEquipment, then the first constant 1
        /// after it. Because the cursor sits after that 1, the delegate receives it together with
        /// the body from argument 0, and returns 0 for player-controlled bodies and 1 otherwise. If
        /// either match fails, an error is logged and nothing is emitted.
        /// </summary>
        private void VoidPlayerNoStatDrop(ILContext il) {
            ILCursor c = new ILCursor(il);
            bool found = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC1Content.Equipment).GetField(nameof(DLC1Content.Equipment.EliteVoidEquipment)))
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.EliteVoidAffix: VoidPlayerNoStatDrop hook failed - Match 1");
                return;
            }
            found = c.TryGotoNext(MoveType.After,
                x => x.MatchLdcI4(1)
            );
            if (!found) {
                Debug.LogError("RainstormRefinery.Items.EquipmentTier.EliteVoidAffix: VoidPlayerNoStatDrop hook failed - Match 2");
                return;
            } else {
                c.Emit(OpCodes.Ldarg_0);
                c.EmitDelegate<Func<int, CharacterBody, int>>((value, self) => {
                    if (self.isPlayerControlled) {
                        value = 0;
                    }
                    return value;
                });
            }
        }
    }
}
