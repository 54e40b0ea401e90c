/*
 * Replaces the game's Benthic Bloom upgrade step outright, since the hook never calls the
 * original. On the server it reads the effective CloverVoid count n. It then asks TransformItems
 * to upgrade up to 2n Tier1 stacks to Tier2, and afterwards up to n Tier2 stacks to Tier3, both
 * drawing from the master's cloverVoidRng. TransformItems picks random owned stacks and, for each,
 * a random next-tier item, preferring one that shares a Damage, Healing or Utility tag with the
 * original. A sound plays if anything was transformed.
 */
using System.Collections.Generic;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.VoidTier
{
    public class BenthicBloom
    {
        public static bool enabled = true;
        public BenthicBloom()
        {
            if (enabled == false) return;
            On.RoR2.CharacterMaster.TryCloverVoidUpgrades += ReplaceBenthicBloomUpgrades;
        }

        private void ReplaceBenthicBloomUpgrades(On.RoR2.CharacterMaster.orig_TryCloverVoidUpgrades orig, CharacterMaster self)
        {
            if (!NetworkServer.active)
            {
                Debug.LogWarning("[Server] function 'System.Void RoR2.CharacterMaster::TryCloverVoidUpgrades()' called on client");
                return;
            }
            // The generator is created lazily from the run seed and then kept on the master, so
            // later calls continue the same sequence.
            if (self.cloverVoidRng == null)
            {
                self.cloverVoidRng = new Xoroshiro128Plus(RoR2.Run.instance.seed);
            }
            int druplets = self.inventory.GetItemCountEffective(RoR2.DLC1Content.Items.CloverVoid);
            int numTransformed = 0;
            // With 3 druplets this allows up to 6 Tier1 and 3 Tier2 transformations; with 0, both
            // limits are 0 and nothing changes.
            numTransformed += TransformItems(self, ItemTier.Tier1, druplets * 2);
            numTransformed += TransformItems(self, ItemTier.Tier2, druplets);
            // Only the combined count matters for the sound, and a master without a body instance
            // skips it.
            if (numTransformed > 0)
            {
                GameObject bodyInstanceObject = self.bodyInstanceObject;
                if (bodyInstanceObject)
                {
                    Util.PlaySound("Play_item_proc_extraLife", bodyInstanceObject);
                }
            }
        }

        private int TransformItems(CharacterMaster self, ItemTier tier, int transformCount)
        {
            List<PickupIndex> candidates = null;
            switch (tier)
            {
                case ItemTier.Tier1:
                    // Each tier maps to the next tier's drop list. Any other tier leaves candidates
                    // null and returns 0.
                    candidates = new List<PickupIndex>(Run.instance.availableTier2DropList);
                    break;
                case ItemTier.Tier2:
                    candidates = new List<PickupIndex>(Run.instance.availableTier3DropList);
                    break;
            }
            if (candidates == null || candidates.Count == 0)
            {
                return 0;
            }
            // Each permanent stack adds one entry, so an item held 3 times is 3 times as likely to
            // be chosen after the shuffle.
            List<ItemIndex> itemAcquisitionOrder = new(self.inventory.itemAcquisitionOrder);
            List<ItemIndex> ownedItems = new();
            foreach (ItemIndex itemIndex in itemAcquisitionOrder)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(itemIndex);
                if (itemDef && itemDef.tier == tier)
                {
                    int itemCountPermanent = self.inventory.GetItemCountPermanent(itemIndex);
                    for (int i = 0; i < itemCountPermanent; i++)
                    {
                        ownedItems.Add(itemIndex);
                    }
                }
            }
            Util.ShuffleList(ownedItems, self.cloverVoidRng);
            int transformedCount = 0;
            // The loop stops at transformCount or when the owned entries run out; the same item
            // can be picked more than once if it has several stacks.
            for (int j = 0; j < ownedItems.Count; j++)
            {
                if (transformedCount >= transformCount)
                {
                    break;
                }
                ItemDef def = ItemCatalog.GetItemDef(ownedItems[j]);
                ItemDef newItemDef = null;
                // Candidates are reshuffled for each entry so that ties in the tag sort, which
                // List.Sort does not keep in a stable order, fall in a random order.
                Util.ShuffleList(candidates, self.cloverVoidRng);
                // Each side scores at most 1, because the counters stop after the first shared
                // tag, so any overlap ranks the same. rhsMatches - lhsMatches is negative when only
                // lhs matches, which puts matching candidates first.
                candidates.Sort((PickupIndex lhs, PickupIndex rhs) => {
                    int lhsMatches = 0;
                    int rhsMatches = 0;

                    var currItem = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(lhs).itemIndex);
                    var newItem = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(rhs).itemIndex);

                    if (def.ContainsTag(ItemTag.Damage))
                    {
                        if (currItem.ContainsTag(ItemTag.Damage) && lhsMatches == 0)
                        {
                            lhsMatches++;
                        }
                        if (newItem.ContainsTag(ItemTag.Damage) && rhsMatches == 0)
                        {
                            rhsMatches++;
                        }
                    }

                    if (def.ContainsTag(ItemTag.Healing))
                    {
                        if (currItem.ContainsTag(ItemTag.Healing) && lhsMatches == 0)
                        {
                            lhsMatches++;
                        }
                        if (newItem.ContainsTag(ItemTag.Healing) && rhsMatches == 0)
                        {
                            rhsMatches++;
                        }
                    }

                    if (def.ContainsTag(ItemTag.Utility))
                    {
                        if (currItem.ContainsTag(ItemTag.Utility) && lhsMatches == 0)
                        {
                            lhsMatches++;
                        }
                        if (newItem.ContainsTag(ItemTag.Utility) && rhsMatches == 0)
                        {
                            rhsMatches++;
                        }
                    }

                    return rhsMatches - lhsMatches;
                });
                // candidates[0] is the pick: a random tag-matching candidate when one exists,
                // otherwise a random candidate from the whole list.
                newItemDef = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(candidates[0]).itemIndex);
                if (newItemDef != null)
                {
                    // The count rises as soon as a target is chosen, before TryTransform reports
                    // its result.
                    transformedCount++;
                    // maxToTransform 1 converts a single stack per chosen entry, and
                    // forbidTempItems keeps temporary stacks out of the conversion.
                    Inventory.ItemTransformation itemTransformation = new()
                    {
                        originalItemIndex = def.itemIndex,
                        newItemIndex = newItemDef.itemIndex,
                        allowWhenDisabled = true,
                        maxToTransform = 1,
                        forbidTempItems = true,
                        transformationType = ItemTransformationTypeIndex.CloverVoid
                    };
                    Inventory.ItemTransformation.TryTransformResult tryTransformResult;
                    itemTransformation.TryTransform(self.inventory, out tryTransformResult);
                }
            }
            return transformedCount;
        }
    }
}
