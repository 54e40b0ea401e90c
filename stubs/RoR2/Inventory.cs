// Stand-in for the game's RoR2.Inventory (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class Inventory : NetworkBehaviour
    {
        // Per-item values kept densely (the decay timestamps of temporary items). Only the entries
        // set to a non-default value are listed; GetValueIndex walks that list.
        public class ItemValueCollection<T>
        {
            private readonly List<ItemIndex> order = new List<ItemIndex>();
            private readonly Dictionary<ItemIndex, T> values = new Dictionary<ItemIndex, T>();

            public int nonDefaultIndicesCount => order.Count;
            public ItemIndex GetValueIndex(DenseIndex denseIndex) => order[(int)denseIndex];
            public T GetValue(ItemIndex itemIndex) => values.TryGetValue(itemIndex, out T value) ? value : default;

            public void SetValue(ItemIndex itemIndex, T value)
            {
                if (!values.ContainsKey(itemIndex)) order.Add(itemIndex);
                values[itemIndex] = value;
            }
        }

        public struct TempItemsStorage
        {
            public ItemValueCollection<Run.FixedTimeStamp> decayToZeroTimeStamps;

            public void SyncStacksToDecay() { }
        }

        public struct EquipmentStateSlot
        {
            public EquipmentState[] equipmentSets;

            public EquipmentState GetEquipment(uint set) =>
                equipmentSets != null && set < equipmentSets.Length ? equipmentSets[set] : EquipmentState.empty;
        }

        public struct ItemTransformation
        {
            public struct TryTransformResult
            {
                public int totalTransformed;
            }

            public ItemIndex originalItemIndex;
            public ItemIndex newItemIndex;
            public int minToTransform;
            public int maxToTransform;
            public bool allowWhenDisabled;
            public bool forbidTempItems;
            public ItemTransformationTypeIndex transformationType;

            public bool TryTransform(Inventory inventory, out TryTransformResult result)
            {
                result = default;
                if (inventory == null) return false;
                int have = inventory.GetItemCountPermanent(originalItemIndex);
                int count = maxToTransform > 0 ? Math.Min(have, maxToTransform) : have;
                if (count <= 0 || count < minToTransform) return false;
                inventory.RemoveItemPermanent(originalItemIndex, count);
                inventory.GiveItemPermanent(newItemIndex, count);
                result.totalTransformed = count;
                return true;
            }
        }

        private int[] itemStacks = new int[0];
        public readonly List<ItemIndex> itemAcquisitionOrder = new List<ItemIndex>();
        public uint infusionBonus;
        public EquipmentStateSlot[] _equipmentSlots = new EquipmentStateSlot[0];

        public uint equipmentSlotCount => (uint)_equipmentSlots.Length;
        public uint equipmentSetCount
        {
            get
            {
                uint max = 0;
                foreach (EquipmentStateSlot slot in _equipmentSlots)
                    if (slot.equipmentSets != null) max = Math.Max(max, (uint)slot.equipmentSets.Length);
                return max;
            }
        }

        public int GetItemCountPermanent(ItemIndex itemIndex) =>
            itemIndex >= 0 && (int)itemIndex < itemStacks.Length ? itemStacks[(int)itemIndex] : 0;
        public int GetItemCountPermanent(ItemDef itemDef) => itemDef ? GetItemCountPermanent(itemDef.itemIndex) : 0;
        /// <summary>
        /// The game's effective count can differ from the permanent one, counting temporary stacks
        /// as well; here the two are always equal.
        /// </summary>
        public int GetItemCountEffective(ItemIndex itemIndex) => GetItemCountPermanent(itemIndex);
        public int GetItemCountEffective(ItemDef itemDef) => itemDef ? GetItemCountEffective(itemDef.itemIndex) : 0;

        public void GiveItemPermanent(ItemIndex itemIndex, int count = 1)
        {
            if (itemIndex < 0 || count <= 0) return;
            if ((int)itemIndex >= itemStacks.Length) Array.Resize(ref itemStacks, (int)itemIndex + 1);
            if (itemStacks[(int)itemIndex] == 0) itemAcquisitionOrder.Add(itemIndex);
            // The game fires its inventory-changed handling after a change, which rebuilds body
            // stats; here only the stack array and acquisition order are updated.
            itemStacks[(int)itemIndex] += count;
        }

        public void GiveItemPermanent(ItemDef itemDef, int count = 1) { if (itemDef) GiveItemPermanent(itemDef.itemIndex, count); }

        public void RemoveItemPermanent(ItemIndex itemIndex, int count = 1)
        {
            int have = GetItemCountPermanent(itemIndex);
            if (have <= 0 || count <= 0) return;
            itemStacks[(int)itemIndex] = Math.Max(0, have - count);
            if (itemStacks[(int)itemIndex] == 0) itemAcquisitionOrder.Remove(itemIndex);
        }

        public void SetEquipmentIndex(EquipmentIndex equipmentIndex, ref EquipmentLocation location)
        {
            if (location.slot >= _equipmentSlots.Length) Array.Resize(ref _equipmentSlots, (int)location.slot + 1);
            ref EquipmentStateSlot slot = ref _equipmentSlots[location.slot];
            if (slot.equipmentSets == null || location.set >= slot.equipmentSets.Length)
            {
                EquipmentState[] sets = slot.equipmentSets ?? new EquipmentState[0];
                Array.Resize(ref sets, (int)location.set + 1);
                slot.equipmentSets = sets;
            }
            slot.equipmentSets[location.set] = new EquipmentState { equipmentIndex = equipmentIndex };
        }

        public int GetActiveEquipmentRestockableChargeCount() => 0;
        public void RestockActiveEquipmentCharges(int count) { }
        /// <summary>
        /// Always 1 here, while the game lowers the scale for items that shorten equipment
        /// cooldowns.
        /// </summary>
        public float CalculateEquipmentCooldownScale() => 1f;
        public void AddInfusionBonus(uint value) => infusionBonus += value;
        public void HandleInventoryChanged() { }
        public void MyFixedUpdate(float deltaTime) { }
        public void AcquirePooledResources() { }
    }

    public struct EquipmentLocation
    {
        public uint slot;
        public uint set;
    }

    public enum DenseIndex { Invalid = -1 }

    public enum ItemTransformationTypeIndex
    {
        None = -1,
        CloverVoid,
        ContagiousItem,
    }
}
