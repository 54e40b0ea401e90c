/*
 * Always sets the equipment restock beacon's normalized energy charge rate to 1/135. When enabled,
 * it replaces the beacon's interaction. The activator gets one equipment charge, the beacon spends
 * its activation cost, and its state machine moves to EquipmentRestockAuraActive. It also
 * registers a buff worth +0.2 attack speed multiplier. A networked BuffWard prefab is built from a
 * clone of the healing ward, recolored and with reworked particles, and applies that buff within
 * 15 units every 0.2 s for 1 s.
 */
using System;
using RoR2;
using RoR2.Skills;
using EntityStates.Captain.Weapon;
using UnityEngine;
using R2API;
using RoR2.CharacterAI;
using Unity.Jobs;
using EntityStates.Captain;
using RainstormRefinery.Utils;
using AK.Wwise;
using EntityStates.CaptainSupplyDrop;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Captain 
{
    public class ResupplyBeacon
    {
        public static bool enabled;
        /// <summary>
        /// Built only when enabled and the custom entity state registers; otherwise it stays null.
        /// </summary>
        public static GameObject CaptainResupplyBuffWard;

        public static BuffDef resupplyAttackSpeed;


        public ResupplyBeacon() 
        {
            // This runs before the enabled check, so the new charge rate applies either way.
            AssetLibrary.GameObject.CaptainSupplyDropEquipmentRestock.Load<GameObject>().GetComponent<GenericEnergyComponent>().normalizedChargeRate = 1f / 135f;

            if (!enabled)
                return;

            On.EntityStates.CaptainSupplyDrop.EquipmentRestockMainState.OnInteractionBegin += EquipmentRestockBeacon_OnInteractionBegin;
            On.EntityStates.CaptainSupplyDrop.EquipmentRestockMainState.GetInteractability += EquipmentRestockMainState_GetInteractability;

            AssetLibrary.SkillDef.CallSupplyDropEquipmentRestock.Load<SkillDef>().skillDescriptionToken += "_REFINERY";

            EntityStates.SerializableEntityStateType auraActiveState = R2API.ContentAddition.AddEntityState<EquipmentRestockAuraActive>(out bool entitystateloaded);

            // On failure the buff and ward are never built, but the two interaction hooks added
            // above stay installed.
            if (!entitystateloaded)
            {
                Debug.LogError("RainstormRefinery.Survivors.Captain.ResupplyBeacon: Custom Entity State failed to load");
                return;
            }

            resupplyAttackSpeed = SneedUtils.CreateBuffDef("bdAmmoOvercharge <RainstormRefinery>", false, false, false, true, new Color(0.8f, 0.5f, 0.2f), ModAssets.mainBundle.LoadAsset<Sprite>("texAmmoIncreaseBuff.png"), false);
            RecalculateStatsAPI.GetStatCoefficients += GetStatCoefficients;

            CaptainResupplyBuffWard = AssetLibrary.GameObject.CaptainHealingWard.Load<GameObject>().InstantiateClone("ResupplyBuffWard", false);
            // The healing component is removed, so the clone applies the buff instead of healing.
            GameObject.DestroyImmediate(CaptainResupplyBuffWard.GetComponent<HealingWard>());
            BuffWard buffWard = CaptainResupplyBuffWard.AddComponent<BuffWard>();

            buffWard.radius = 15f;
            buffWard.interval = 0.2f;
            buffWard.rangeIndicator = CaptainResupplyBuffWard.transform.Find("Indicator");
            buffWard.buffDef = resupplyAttackSpeed;
            buffWard.buffDuration = 1f;

            GameObject indicatorRing = CaptainResupplyBuffWard.transform.Find("Indicator/IndicatorRing").gameObject;
            // The hacking radius material is copied before tinting, so the shared asset keeps its
            // color.
            Material indicatorRadiusMaterial = UnityEngine.Object.Instantiate(AssetLibrary.Material.matCaptainSupplyRadiusHacking.Load<Material>());
            indicatorRadiusMaterial.SetColor("_TintColor", new Color(0.9f, 0.5f, 0.2f, 1f));
            indicatorRing.GetComponent<MeshRenderer>().sharedMaterial = indicatorRadiusMaterial;

            GameObject.DestroyImmediate(CaptainResupplyBuffWard.transform.Find("Indicator/Flashes").gameObject);
            GameObject healingSymbols = CaptainResupplyBuffWard.transform.Find("Indicator/HealingSymbols").gameObject;
            healingSymbols.GetComponent<Renderer>().sharedMaterial = AssetLibrary.Material.matEquipmentRestockEffectParticleSquare.Load<Material>();

            ParticleSystem.NoiseModule noise = healingSymbols.GetComponent<ParticleSystem>().noise;
            noise.enabled = false;

            ParticleSystem.MainModule mainModule = healingSymbols.GetComponent<ParticleSystem>().main;
            // A negative multiplier flips gravity; for example, 1 becomes -4, so the particles
            // rise.
            mainModule.gravityModifierMultiplier *= -4f;
            mainModule.startLifetime = 2f;
            mainModule.startSizeMultiplier = 0.4f;
            mainModule.startSpeedMultiplier = 5f;

            ParticleSystem.ColorOverLifetimeModule colorOverLifetime = healingSymbols.GetComponent<ParticleSystem>().colorOverLifetime;
            // The color gradient is borrowed from the equipment restock effect's square emitter.
            colorOverLifetime.color = AssetLibrary.GameObject.EquipmentRestockEffect.Load<GameObject>().transform.Find("MotionEmitter/SquaresEmitter").gameObject.GetComponent<ParticleSystem>().colorOverLifetime.color;

            DestroyOnTimer destroyOnTimer = CaptainResupplyBuffWard.AddComponent<DestroyOnTimer>();
            destroyOnTimer.duration = 0.4f;
            // Added disabled, so its 0.4 s countdown only starts once the component is enabled.
            destroyOnTimer.enabled = false;

            // Registered explicitly because the clone above was made without network registration.
            PrefabAPI.RegisterNetworkPrefab(CaptainResupplyBuffWard);
        }

        private void GetStatCoefficients(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
            if (sender.HasBuff(resupplyAttackSpeed))
            {
                // Adds to the attack speed multiplier: a body with no other bonus goes from 1.0 to
                // 1.2.
                args.attackSpeedMultAdd += 0.2f;
            }
        }

        /// <summary>
        /// Replaces orig and ignores equipment state. It returns Disabled without a body or
        /// inventory, and ConditionsNotMet when the cost is at least the stored energy; for
        /// example, cost 0.5 and energy 0.5 is not met. Everything else is Available.
        /// </summary>
        private Interactability EquipmentRestockMainState_GetInteractability(On.EntityStates.CaptainSupplyDrop.EquipmentRestockMainState.orig_GetInteractability orig, EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, Interactor activator)
        {
            CharacterBody activatorBody = activator.GetComponent<CharacterBody>();
            Inventory inventory;
            if (!activatorBody || !(inventory = activatorBody.inventory))
            {
                return Interactability.Disabled;
            }
            if (self.activationCost >= self.energyComponent.energy)
            {
                return Interactability.ConditionsNotMet;
            }
            return Interactability.Available;
        }

        private void EquipmentRestockBeacon_OnInteractionBegin(On.EntityStates.CaptainSupplyDrop.EquipmentRestockMainState.orig_OnInteractionBegin orig, EntityStates.CaptainSupplyDrop.EquipmentRestockMainState self, Interactor activator)
        {
            // orig is never called. The server restocks one charge and spends the energy, while
            // the authority alone advances the beacon's state.
            if (NetworkServer.active)
            {
                activator.GetComponent<CharacterBody>().inventory.RestockActiveEquipmentCharges(1);
                self.energyComponent.TakeEnergy(self.activationCost);
            }
            if (self.isAuthority)
            {
                self.outer.SetNextState(new EquipmentRestockAuraActive());
            }
        }
    }
}
