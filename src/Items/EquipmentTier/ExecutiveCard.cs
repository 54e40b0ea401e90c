/*
 * Reworks the MultiShopCard equipment into an aimed remote purchase. The constructor, gated by
 * enabled, redirects the pickup and description tokens, builds a recolored indicator prefab from
 * the wood sprite indicator, sets the cooldown and installs three hooks. The UpdateTargets hook
 * shows that indicator on an interactable the user can pay for. PerformEquipmentAction sends
 * activation to FireMultiShopCard, which buys that interactable from range and returns 40% of its
 * cost as a gold orb, while MultiShopCardUtils.OnPurchase is replaced with a method that does
 * nothing. Both the targeting and the firing path rely on FindInteractable choosing the same
 * object.
 */
using UnityEngine;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Orbs;
using TMPro;
using static R2API.PrefabAPI;

namespace RainstormRefinery.Items.EquipmentTier {
    public class ExecutiveCard {
        /// <summary>
        /// When false, the constructor returns at once, leaving the equipment unchanged and
        /// installing no hooks.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// Copied into the equipment's cooldown during setup; changing it afterwards does not
        /// update the already edited def.
        /// </summary>
        public static float cardCooldown = 45f;
        /// <summary>
        /// Built once by the constructor and assigned as the visualizer whenever a card target is
        /// shown.
        /// </summary>
        public static GameObject MultiShopCardIndicator;
        public static Color indicatorColor = new Color(1f, 0.91f, 0.43f);
        public ExecutiveCard() {
            if (!enabled) return;
            EquipmentDef equipmentDef = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.MultiShopCard);
            equipmentDef.pickupToken += "_REFINERY";
            equipmentDef.descriptionToken += "_REFINERY";
            // Create indicator asset
            MultiShopCardIndicator = R2API.PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.WoodSpriteIndicator), "MultiShopCardIndicator");
            MultiShopCardIndicator.transform.localScale *= 2f; // TMPro is centered and really should be scaled to match the sprite better
            // Edit transform > holder
            GameObject indicatorHolder = MultiShopCardIndicator.transform.Find("Holder").gameObject;
            indicatorHolder.GetComponent<ObjectScaleCurve>().timeMax = 0.1f; // Has a scaling transition on spawn, remove it
            indicatorHolder.GetComponent<SpriteRenderer>().sprite = ModAssets.mainBundle.LoadAsset<Sprite>("texExecutiveCardCrosshair.png");
            indicatorHolder.GetComponent<SpriteRenderer>().color = indicatorColor;
            // Edit transform > tmpro
            GameObject indicatorText = MultiShopCardIndicator.transform.Find("TextMeshPro").gameObject;
            indicatorText.GetComponent<TextMeshPro>().color = indicatorColor;
            // Adjust cooldown
            equipmentDef.cooldown = cardCooldown;
            // Interactor purchase variant (non-executive targets)
            On.RoR2.EquipmentSlot.UpdateTargets += ExecutiveCardPurchaseTarget;
            On.RoR2.EquipmentSlot.PerformEquipmentAction += EquipmentSlot_PerformEquipmentAction;
            On.RoR2.Items.MultiShopCardUtils.OnPurchase += MultiShopCardUtils_OnPurchase;
        }

        /// <summary>
        /// Takes over activation only for the card and only while the slot is not disabled;
        /// everything else, including a disabled card, goes to the original method.
        /// </summary>
        private bool EquipmentSlot_PerformEquipmentAction(On.RoR2.EquipmentSlot.orig_PerformEquipmentAction orig, EquipmentSlot self, EquipmentDef equipmentDef) {
            if (equipmentDef == DLC1Content.Equipment.MultiShopCard && !self.equipmentDisabled) {
                return FireMultiShopCard(self);
            }
            return orig(self, equipmentDef);
        }

        private void ExecutiveCardPurchaseTarget(On.RoR2.EquipmentSlot.orig_UpdateTargets orig, EquipmentSlot self, EquipmentIndex targetingEquipmentIndex, bool userShouldAnticipateTarget) {
            // Draws the card indicator only while the slot has stock; when no qualifying target is
            // found, the original targeting runs instead.
            if (targetingEquipmentIndex == DLC1Content.Equipment.MultiShopCard.equipmentIndex && self.stock > 0) {
                self.characterBody.TryGetComponent<InteractionDriver>(out var interactionDriver);
                if (interactionDriver != null) {
                    GameObject interactable = FindInteractable(interactionDriver);
                    if (interactable) {
                        PurchaseInteraction purchaseInteraction = interactable.GetComponent<PurchaseInteraction>();
                        if (purchaseInteraction) {
                            bool canAfford = false;
                            // A target qualifies if it costs money the interactor can afford, or
                            // if it is free (CostTypeIndex.None) and is a shop terminal with a
                            // multishop controller.
                            if (purchaseInteraction.costType == CostTypeIndex.Money && purchaseInteraction.CanBeAffordedByInteractor(interactionDriver.interactor)) {
                                canAfford = true;
                            } else if (purchaseInteraction.costType == CostTypeIndex.None && interactable.GetComponent<ShopTerminalBehavior>() && interactable.GetComponent<ShopTerminalBehavior>().serverMultiShopController) {
                                canAfford = true;
                            }
                            if (canAfford) {
                                self.targetIndicator.visualizerPrefab = MultiShopCardIndicator;
                                self.targetIndicator.active = true;
                                // Anchors the marker to the displayed pickup when there is one, so
                                // it sits on the item rather than on the interactable's root.
                                if (interactable.GetComponentInChildren<PickupDisplay>() != null) {
                                    self.targetIndicator.targetTransform = interactable.GetComponentInChildren<PickupDisplay>().transform;
                                } else {
                                    self.targetIndicator.targetTransform = interactable.transform;
                                }
                                // Returning here skips the original, so it cannot replace the
                                // indicator set above.
                                return;
                            }
                        }
                    }
                }
            }
            orig(self, targetingEquipmentIndex, userShouldAnticipateTarget);
        }

        /// <summary>
        /// Calls UpdateTargets through the hooked path, so a non-null target transform means the
        /// hook found a qualifying interactable; without one, the method returns false.
        /// </summary>
        private bool FireMultiShopCard(EquipmentSlot self) {
            self.UpdateTargets(DLC1Content.Equipment.MultiShopCard.equipmentIndex, true);
            if (self.targetIndicator.targetTransform != null) {
                self.characterBody.TryGetComponent<InteractionDriver>(out var interactionDriver);
                if (interactionDriver != null) {
                    GameObject interactable = FindInteractable(interactionDriver);
                    ShopTerminalBehavior shopTerminal = interactable?.GetComponent<ShopTerminalBehavior>();
                    // Turning off close-on-purchase for the bought terminal keeps the multishop's
                    // other terminals open; the same is done for drone vendors below.
                    if (shopTerminal && shopTerminal.serverMultiShopController) {
                        shopTerminal.serverMultiShopController.SetCloseOnTerminalPurchase(interactable.GetComponent<PurchaseInteraction>(), false);
                    }
                    DroneVendorTerminalBehavior droneVendorTerminal = interactable?.GetComponent<DroneVendorTerminalBehavior>();
                    if (droneVendorTerminal && droneVendorTerminal.serverMultiShopController) {
                        droneVendorTerminal.serverMultiShopController.SetCloseOnTerminalPurchase(interactable.GetComponent<PurchaseInteraction>(), false);
                    }
                    interactionDriver.interactor.AttemptInteraction(interactable);
                    // Orb gold effect
                    int cost = interactable.GetComponent<PurchaseInteraction>().cost;
                    // Only a positive cost sends gold back, and goldAmount is 0.4 times the cost,
                    // truncated: a 25 cost returns 10 and a 33 cost returns 13.
                    if (cost > 0) {
                        GoldOrb goldOrb = new() {
                            origin = interactable.transform?.position ?? self.characterBody.corePosition,
                            target = self.characterBody.mainHurtBox,
                            goldAmount = (uint)(0.4f * cost)
                        };
                        OrbManager.instance.AddOrb(goldOrb);
                    }
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Has an empty body and never calls orig, so the original purchase handling does not run
        /// for any purchase.
        /// </summary>
        private void MultiShopCardUtils_OnPurchase(On.RoR2.Items.MultiShopCardUtils.orig_OnPurchase orig, CostTypeDef.PayCostContext context, int moneyCost) {
        }

        // Adapted from EquipmentSlot.FindBestInteractable
        private GameObject FindInteractable(InteractionDriver interactionDriver) {
            // Builds the aim ray from the input bank. With an aim offset, the origin is shifted,
            // but the direction still heads toward the point maxInteractionDistance along the
            // original aim.
            float radiusBonusFromNotCrosshair = 0f;
            float maxInteractionDistance = interactionDriver.interactor.maxInteractionDistance;
            Vector3 aimOrigin = interactionDriver.inputBank.aimOrigin;
            Vector3 aimDirection = interactionDriver.inputBank.aimDirection;
            if (interactionDriver.useAimOffset) {
                Vector3 farPoint = aimOrigin + aimDirection * maxInteractionDistance;
                aimOrigin = interactionDriver.inputBank.aimOrigin + interactionDriver.aimOffset;
                aimDirection = (farPoint - aimOrigin) / maxInteractionDistance;
            }
            Ray aimRay = new Ray(aimOrigin, aimDirection);
            // The camera may adjust the ray and report a radius bonus, which extends the search
            // distance, while the unmodified ray origin is still passed as the reference point.
            Ray modifiedAimRay = CameraRigController.ModifyAimRayIfApplicable(aimRay, interactionDriver.gameObject, out radiusBonusFromNotCrosshair);
            return interactionDriver.interactor.FindBestInteractableObject(modifiedAimRay, maxInteractionDistance + radiusBonusFromNotCrosshair, aimRay.origin, maxInteractionDistance);
        }
    }
}
