/*
 * Turns the LunarPortalOnUse equipment into a tool that consumes a temporary-tagged item pickup.
 * The constructor always creates the pauseTempItems buff. When enabled, it also builds the
 * indicator and lingering-effect prefabs, retunes the equipment def and installs two hooks.
 * ElegyDiscardTarget handles targeting for this equipment and shows the indicator only over
 * eligible pickups. EquipmentSlot_PerformEquipmentAction routes use to FireElegy, which retargets,
 * rechecks eligibility, sends item orbs to the user, swaps the pickup for a lunar coin and
 * restarts the buff countdown. The hooks share state only through the slot's currentTarget and
 * targetIndicator.
 */
using System;
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Challenges;
using RoR2.Orbs;
using UnityEngine.Networking;
using UnityEngine.AddressableAssets;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    // Elegy consumes a temporary item pickup and grants temporary stacks of that item to the user
    //    (doubled with a Duplicator), then turns the pickup into a lunar coin.
    // Each use clears and reapplies a stacking 30s buff used by the effect.

    public class ElegyOfExtinction
    {
        public static bool enabled = true;
        public static bool forceUnlock = false;
        public static float elegyScrapCooldown = 100f;
        public static BuffDef pauseTempItems;    // Like itemPause, but specifically for Elegy
        public static GameObject ElegyTargetIndicator;
        /// <summary>
        /// A static initializer sets this, so it is loaded even when enabled is false.
        /// </summary>
        public static GameObject ElegyConversionEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarChestStarburst);
        public static GameObject ElegyConversionEffect2;

        public ElegyOfExtinction()
        {
            // This is created before the enabled check, so the buff exists even when the rest of
            // the setup is skipped.
            pauseTempItems = SneedUtils.CreateBuffDef("bdPauseTempItems <RainstormRefinery>", true, false, false, true, new Color(0.7f, 0.95f, 1), ModAssets.mainBundle.LoadAsset<Sprite>("texTempItemPause.png"), false);
            
            if (enabled)
            {
                // Set up the target indicator
                ElegyTargetIndicator = ModAssets.mainBundle.LoadAsset<GameObject>("ElegyTargetIndicator.prefab");
                // If this hierarchy path doesn't match the prefab, Find returns null and the
                // constructor throws.
                GameObject textPrefab = ElegyTargetIndicator.transform.Find("Holder/TextMeshPro").gameObject;
                textPrefab.GetComponent<MeshRenderer>().materials[0] = GetAssetPaths.Load<Material>(AssetLibrary.Material.tmpBombDropshadow3D);
                textPrefab.GetComponent<TMPro.TextMeshPro>().m_fontAsset = GetAssetPaths.Load<TMPro.TMP_FontAsset>(AssetLibrary.TMP_FontAsset.tmpBombDropshadow);
                textPrefab.GetComponent<TMPro.TextMeshPro>().material = GetAssetPaths.Load<Material>(AssetLibrary.Material.tmpBombDropshadow3D);

                // Set up the second effect
                ElegyConversionEffect2 = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarGolemSpawnEffect), "ElegyConversionLingeringEffect");
                // Changes are made on a clone, which leaves the game's own LunarGolemSpawnEffect
                // untouched.
                ElegyConversionEffect2.GetComponent<EffectComponent>().soundName = "Play_item_use_recycler";
                ElegyConversionEffect2.GetComponent<VFXAttributes>().vfxPriority = VFXAttributes.VFXPriority.Medium;
                // The root is shrunk to 0.4. The particle systems below follow that scale only
                // because their scalingMode is set to Hierarchy.
                ElegyConversionEffect2.transform.localScale *= 0.4f;
                ElegyConversionEffect2.RemoveComponent<ShakeEmitter>();
                UnityEngine.Object.DestroyImmediate(ElegyConversionEffect2.transform.Find("ParticleLoop/RockBurst_Ps").gameObject);
                UnityEngine.Object.DestroyImmediate(ElegyConversionEffect2.transform.Find("ParticleLoop/RockPerst_Ps").gameObject);
                var mainModule = ElegyConversionEffect2.transform.Find("ParticleLoop/SwirlyTrails_Ps").gameObject.GetComponent<ParticleSystem>().main;
                // ParticleSystem.main is a struct that writes through to its system, so setting
                // the field on this local copy takes effect.
                mainModule.scalingMode = ParticleSystemScalingMode.Hierarchy;
                // DustClouds is halved on top of the root's 0.4, giving 0.2 of its original size.
                ElegyConversionEffect2.transform.Find("ParticleLoop/DustClouds_Ps").transform.localScale *= 0.5f;
                var mainModule2 = ElegyConversionEffect2.transform.Find("ParticleLoop/DustClouds_Ps").gameObject.GetComponent<ParticleSystem>().main;
                mainModule2.scalingMode = ParticleSystemScalingMode.Hierarchy;
                var mainModule3 = ElegyConversionEffect2.transform.Find("ParticleLoop/FlarePerst_Ps").gameObject.GetComponent<ParticleSystem>().main;
                mainModule3.scalingMode = ParticleSystemScalingMode.Hierarchy;
                // Registering the clone lets EffectManager spawn it in FireElegy.
                ContentAddition.AddEffect(ElegyConversionEffect2);

                // Modify Elegy's equipment def
                EquipmentDef tempItemPortalDef = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse);
                // These edits change the loaded EquipmentDef asset itself, not a copy.
                tempItemPortalDef.cooldown = elegyScrapCooldown;
                tempItemPortalDef.enigmaCompatible = true;
                tempItemPortalDef.canDrop = true;
                tempItemPortalDef.nameToken = "EQUIPMENT_TEMPITEMCONVERSION_NAME";
                tempItemPortalDef.pickupToken = "EQUIPMENT_TEMPITEMCONVERSION_PICKUP";
                tempItemPortalDef.descriptionToken = "EQUIPMENT_TEMPITEMCONVERSION_DESC";
                tempItemPortalDef.loreToken = "EQUIPMENT_TEMPITEMCONVERSION_LORE";
                if (!forceUnlock)
                {
                    tempItemPortalDef.unlockableDef = ChallengesRefined.elegyUnlock;
                }
                ModifyElegyFollower();

                // Change the equipment code to our liking
                On.RoR2.EquipmentSlot.UpdateTargets += ElegyDiscardTarget;
                // Both hooks fall through to the original for every other equipment.
                On.RoR2.EquipmentSlot.PerformEquipmentAction += EquipmentSlot_PerformEquipmentAction;
            }

        }
        /// <summary>
        /// This runs only for LunarPortalOnUse with stock above zero; otherwise the original
        /// handles targeting. Any pickup found becomes currentTarget, even an ineligible one.
        /// Eligibility only decides whether the indicator shows, so FireElegy has to recheck it.
        /// </summary>
        private void ElegyDiscardTarget(On.RoR2.EquipmentSlot.orig_UpdateTargets orig, EquipmentSlot self, EquipmentIndex targetingEquipmentIndex, bool userShouldAnticipateTarget)
		{
			if (targetingEquipmentIndex == DLC1Content.Equipment.LunarPortalOnUse.equipmentIndex && self.stock > 0)
			{
				GenericPickupController currentTarget = self.FindPickupController(self.GetAimRay(), 10f, 30f, true, true);
                self.currentTarget = new EquipmentSlot.UserTargetInfo(currentTarget);
                bool showIndicator = self.currentTarget.transformToIndicateAt;

                if (showIndicator)
                {
                    GenericPickupController currentTargetController = self.currentTarget.pickupController;
                    PickupDef elegyCandidatePickup = PickupCatalog.GetPickupDef(currentTargetController.pickup.pickupIndex);
                    // Eligible means a pickup with an item index, not already flagged as a temp
                    // item, whose ItemDef has the AnyTemporary tag.
                    if (elegyCandidatePickup.itemIndex != ItemIndex.None && !currentTargetController.pickup.isTempItem 
                        && ItemCatalog.GetItemDef(elegyCandidatePickup.itemIndex).ContainsTag(ItemTag.AnyTemporary) )
                    {
                        GenericPickupController pickupController = self.currentTarget.pickupController;
                        self.targetIndicator.visualizerPrefab = ElegyTargetIndicator;
                    }
                    else
                    {
                        showIndicator = false;
                    }
                }
                self.targetIndicator.targetTransform = (showIndicator ? self.currentTarget.transformToIndicateAt : null);
                self.targetIndicator.active = showIndicator;
                return;
			}
            else orig(self, targetingEquipmentIndex, userShouldAnticipateTarget);
		}
		/// <summary>
		/// FireElegy's bool is returned as the action's result, so a use with no eligible target
		/// reports failure.
		/// </summary>
		private bool EquipmentSlot_PerformEquipmentAction(On.RoR2.EquipmentSlot.orig_PerformEquipmentAction orig, EquipmentSlot self, RoR2.EquipmentDef equipmentDef)
		{
			if (equipmentDef == DLC1Content.Equipment.LunarPortalOnUse && !self.equipmentDisabled)
			{
                return FireElegy(self);
			}
            else return orig(self, equipmentDef);
		}
        private bool FireElegy(EquipmentSlot self)
        {
            // This retargets at the moment of use through the hooked UpdateTargets, rather than
            // trusting the last indicator pass.
            self.UpdateTargets(DLC1Content.Equipment.LunarPortalOnUse.equipmentIndex, true);
            GenericPickupController pickupController = self.currentTarget.pickupController;
            if (pickupController)
            {
                PickupDef pickupDef = PickupCatalog.GetPickupDef(pickupController.pickup.pickupIndex);

                // check that the item is a temp item before proceeding
                if (pickupDef.itemIndex == ItemIndex.None || pickupController.pickup.isTempItem || 
                    !ItemCatalog.GetItemDef(pickupDef.itemIndex).ContainsTag(ItemTag.AnyTemporary))
                {
                    // currentTarget can be any pickup, so this test is what actually blocks use on
                    // ineligible ones. It aborts before any orbs, conversion or buff change.
                    return false;
                }

                // 1 regular temp item, 2 for temp item with duplicator
                int itemStacks = 1;

                // Duplicator logic
                if (self.inventory.GetItemCountEffective(DLC3Content.Items.Duplicator) > 0)
                {
                    // Any Duplicator count above zero gives 2; three Duplicators still give 2.
                    itemStacks = 2;
                }

                // Orb management
                for (int j = 0; j < 3; j++)
                {
                    // Three orbs each carry itemStacks temp stacks and no permanent stack. That
                    // requests 3 temp stacks per use, or 6 with a Duplicator.
                    ItemTransferOrb itemTransferOrb = new ItemTransferOrb
                    {
                        itemIndex = pickupDef.itemIndex,
                        stack = 0,
                        tempStack = itemStacks,
                        inventoryToGrantTo = self.inventory,
                        travelDuration = 0.7f,
                        origin = pickupController.pickupDisplay.transform.position,
                        target = self.characterBody.mainHurtBox
                    };
                    OrbManager.instance.AddOrb(itemTransferOrb);
                }

                // Convert the pickup to a lunar coin, with a lil flashy effect
                pickupController.Network_pickupState = pickupController.pickup.WithPickupIndex(PickupCatalog.miscPickupIndexToPickupIndex[(int)RoR2Content.MiscPickups.LunarCoin.miscPickupIndex]);
                // Both effects spawn at the pickup display, and true transmits them to clients.
                EffectManager.SimpleEffect(ElegyConversionEffect, pickupController.pickupDisplay.transform.position, Quaternion.identity, true);
                EffectManager.SimpleEffect(ElegyConversionEffect2, pickupController.pickupDisplay.transform.position, Quaternion.identity, true);
                pickupController.ForcePickupDisplayUpdate();

                // Discard target
                self.InvalidateCurrentTarget();
                // This stops the target and indicator pointing at what is now a lunar coin.
                self.targetIndicator.active = false;

                // Clear old and add new timed buffs for the effect
                self.characterBody.ClearTimedBuffs(pauseTempItems); 
                // Clearing first makes a repeat use restart the countdown instead of stacking
                // more. Thirty entries lasting 1 to 30 seconds then expire one per second.
                for (int i = 1; i <= 30; i++)    // 30 seconds
                {
                    self.characterBody.AddTimedBuff(pauseTempItems, i);
                }
                
                return true;
            }
            return false;
        }

        /// <summary>
        /// Prewarm makes the follower's two rune particle systems start as if already running. The
        /// loaded prefab is edited, so every follower shares the change.
        /// </summary>
        private void ModifyElegyFollower()
        {
            GameObject display = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DisplayLunarPortalOnUseFollower);
            GameObject rune1 = display.transform.Find("mdlLunarPortalOnUse/LunarPortalOnUseArmature/ROOT/Chest/Neck1/Ring1/Rune").gameObject;
            var mainModule1 = rune1.GetComponent<ParticleSystem>().main;
            mainModule1.prewarm = true;

            GameObject rune2 = display.transform.Find("mdlLunarPortalOnUse/LunarPortalOnUseArmature/ROOT/Chest/Neck1/Ring2/Rune2").gameObject;
            var mainModule2 = rune2.GetComponent<ParticleSystem>().main;
            mainModule2.prewarm = true;
        }
    }
}
