/*
 * Adjusts how temporary items behave. Eight item definitions are passed to
 * TordetroUtils.RemoveItemTag with CannotDuplicate, an IL hook swaps a constant in
 * Inventory.AcquirePooledResources, and two hooks stall decay timers while play is paused. The
 * stall works through the static timeInBazaar: the MyFixedUpdate hook sets it before calling the
 * original, and the SyncStacksToDecay hook adds it to every decay timestamp.
 */
using MonoMod.Cil;
using RoR2.Items;
using UnityEngine;
using Mono.Cecil.Cil;
using RoR2;
using HG;
using RainstormRefinery.Utils;
using RainstormRefinery.Items.LunarTier;

namespace RainstormRefinery.Items
{
    public class TemporaryItems
    {
        public static bool enabled = true;

        /// <summary>
        /// Shared by every inventory, so it holds the value set by whichever inventory's
        /// MyFixedUpdate ran most recently; it is deltaTime for a paused tick and 0 otherwise.
        /// </summary>
        public static float timeInBazaar = 0f;

        public TemporaryItems()
        {
            if (enabled == false) return;

            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.PowerPyramid),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraLife),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraLifeVoid),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TreasureCache),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TreasureCacheVoid),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.CloverVoid),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.FreeChest),
                ItemTag.CannotDuplicate
                );
            TordetroUtils.RemoveItemTag(
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraEquipment),
                ItemTag.CannotDuplicate
                );

            IL.RoR2.Inventory.AcquirePooledResources += SetBaselineTempDuration;

            //Track time spent in the bazaar to not advance temporary item durations
            On.RoR2.Inventory.MyFixedUpdate += TrackTempItemPuaseTime;
            On.RoR2.Inventory.TempItemsStorage.SyncStacksToDecay += PauseTempItemDecay;
        }

        private void PauseTempItemDecay(On.RoR2.Inventory.TempItemsStorage.orig_SyncStacksToDecay orig, ref Inventory.TempItemsStorage self)
        {
            // Adding one tick's deltaTime to each stamp pushes every expiry later by the paused
            // time; with a 0.02 tick, a stamp of 100 becomes 100.02.
            if (timeInBazaar > 0)
            {
                // Walks each entry that holds a non-default stamp, mapping its dense position back
                // to its ItemIndex.
                for (int i = self.decayToZeroTimeStamps.nonDefaultIndicesCount - 1; i >= 0; i--)
                {
                    ItemIndex itemIndex = self.decayToZeroTimeStamps.GetValueIndex((DenseIndex)i);
                    self.decayToZeroTimeStamps.SetValue(itemIndex, self.decayToZeroTimeStamps.GetValue(itemIndex) + timeInBazaar);
                }
            }
            orig(ref self);
        }

        private void TrackTempItemPuaseTime(On.RoR2.Inventory.orig_MyFixedUpdate orig, RoR2.Inventory self, float deltaTime)
        {
            CharacterBody cb = self.GetComponent<CharacterMaster>().AsValidOrNull()?.GetBody();
            // Pausing applies in the bazaar or when the body has the
            // ElegyOfExtinction.pauseTempItems buff; a missing body or buff definition falls
            // through to the non-paused branch.
            if (RainstormRefinery.inBazaar || (cb != null && ElegyOfExtinction.pauseTempItems != null && cb.HasBuff(ElegyOfExtinction.pauseTempItems)))
            {
                timeInBazaar = deltaTime;
            } else
            {
                timeInBazaar = 0f;
            }
            orig(self, deltaTime);
        }

        private void SetBaselineTempDuration(ILContext il)
        {
            ILCursor cursor = new(il);

            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(80.0f)
                ))
            {
                Debug.LogError("RainstormRefinery.Items.TemporaryItems: SetBaselineTempDuration hook failed");
                return;
            }

            // Replaces the first 80 pushed in the method with 120; if that literal is not found,
            // the method is left unchanged.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 120.0f);
        }
    }
}
