using System.Collections.Generic;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.VoidTier
{
    /// <summary>
    /// Replaces the clover void upgrade with one that prefers replacements sharing a Damage,
    /// Healing or Utility tag with the item being upgraded.
    /// </summary>
    public class BenthicBloom
    {
        public static bool enabled = true;
        public BenthicBloom()
        {
            if (enabled == false) return;
            On.RoR2.CharacterMaster.TryCloverVoidUpgrades += ReplaceBenthicBloomUpgrades;
        }

        /// <summary>
        /// orig is never called, so this fully replaces the original upgrade logic.
        /// </summary>
        private void ReplaceBenthicBloomUpgrades(On.RoR2.CharacterMaster.orig_TryCloverVoidUpgrades orig, CharacterMaster self)
        {
            if (!NetworkServer.active)
            {
                Debug.LogWarning("[Server] function 'System.Void RoR2.CharacterMaster::TryCloverVoidUpgrades()' called on client");
                return;
            }
            // Seeded from the run seed on first use, so picks follow the run's seed.
            if (self.cloverVoidRng == null)
            {
                self.cloverVoidRng = new Xoroshiro128Plus(RoR2.Run.instance.seed);
            }
            // Per stack, up to two commons and one uncommon are upgraded. Example: three stacks
            // allow up to six commons and three uncommons.
            int druplets = self.inventory.GetItemCountEffective(RoR2.DLC1Content.Items.CloverVoid);
            int numTransformed = 0;
            numTransformed += TransformItems(self, ItemTier.Tier1, druplets * 2);
            numTransformed += TransformItems(self, ItemTier.Tier2, druplets);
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
            List<PickupIndex> list = null;
            switch (tier)
            {
                case ItemTier.Tier1:
                    // Each tier maps to the next tier's drop list. Any other tier leaves list null
                    // and returns 0.
                    list = new List<PickupIndex>(Run.instance.availableTier2DropList);
                    break;
                case ItemTier.Tier2:
                    list = new List<PickupIndex>(Run.instance.availableTier3DropList);
                    break;
            }
            if (list == null || list.Count == 0)
            {
                return 0;
            }
            // Each permanent copy is added once, so items with more stacks are likelier to be
            // chosen after the shuffle; temporary stacks are not counted.
            List<ItemIndex> itemAcquisitionOrder = new(self.inventory.itemAcquisitionOrder);
            List<ItemIndex> list2 = new();
            foreach (ItemIndex itemIndex in itemAcquisitionOrder)
            {
                ItemDef itemDef = ItemCatalog.GetItemDef(itemIndex);
                if ((bool)itemDef && itemDef.tier == tier)
                {
                    int itemCountPermanent = self.inventory.GetItemCountPermanent(itemIndex);
                    for (int i = 0; i < itemCountPermanent; i++)
                    {
                        list2.Add(itemIndex);
                    }
                }
            }
            Util.ShuffleList(list2, self.cloverVoidRng);
            int num = 0;
            for (int j = 0; j < list2.Count; j++)
            {
                if (num >= transformCount)
                {
                    break;
                }
                ItemDef def = ItemCatalog.GetItemDef(list2[j]);
                ItemDef itemDef2 = null;
                // Shuffling first makes the order among equally matching candidates random, since
                // the sort ranks only by tag match.
                Util.ShuffleList(list, self.cloverVoidRng);
                // Each side scores at most 1, because the counters stop after the first shared
                // tag, so any overlap ranks the same. num3 - num2 is negative when only lhs
                // matches, which puts matching candidates first.
                list.Sort((PickupIndex lhs, PickupIndex rhs) => {
                    int num2 = 0;
                    int num3 = 0;

                    var currItem = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(lhs).itemIndex);
                    var newItem = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(rhs).itemIndex);

                    if (def.ContainsTag(ItemTag.Damage))
                    {
                        if (currItem.ContainsTag(ItemTag.Damage) && num2 == 0)
                        {
                            num2++;
                        }
                        if (newItem.ContainsTag(ItemTag.Damage) && num3 == 0)
                        {
                            num3++;
                        }
                    }

                    if (def.ContainsTag(ItemTag.Healing))
                    {
                        if (currItem.ContainsTag(ItemTag.Healing) && num2 == 0)
                        {
                            num2++;
                        }
                        if (newItem.ContainsTag(ItemTag.Healing) && num3 == 0)
                        {
                            num3++;
                        }
                    }

                    if (def.ContainsTag(ItemTag.Utility))
                    {
                        if (currItem.ContainsTag(ItemTag.Utility) && num2 == 0)
                        {
                            num2++;
                        }
                        if (newItem.ContainsTag(ItemTag.Utility) && num3 == 0)
                        {
                            num3++;
                        }
                    }

                    return num3 - num2;
                });
                itemDef2 = ItemCatalog.GetItemDef(PickupCatalog.GetPickupDef(list[0]).itemIndex);
                if (itemDef2 != null)
                {
                    // Counted before TryTransform runs. Each pass moves at most one copy and
                    // excludes temp items.
                    num++;
                    Inventory.ItemTransformation itemTransformation = new()
                    {
                        originalItemIndex = def.itemIndex,
                        newItemIndex = itemDef2.itemIndex,
                        allowWhenDisabled = true,
                        maxToTransform = 1,
                        forbidTempItems = true,
                        transformationType = ItemTransformationTypeIndex.CloverVoid
                    };
                    Inventory.ItemTransformation.TryTransformResult tryTransformResult;
                    itemTransformation.TryTransform(self.inventory, out tryTransformResult);
                }
            }
            return num;
        }
    }
}
