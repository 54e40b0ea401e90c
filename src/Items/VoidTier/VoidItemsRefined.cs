/*
 * Construction applies the void-tier changes: two item definitions get a "_REFINERY" suffix on
 * their description tokens, and then nine item classes are constructed in turn, which for the
 * classes shown here is where their asset edits and hooks are set up.
 */
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Items.VoidTier
{
    public class VoidItemsRefined
    {
        public VoidItemsRefined()
        {
            Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.TreasureCacheVoid).descriptionToken += "_REFINERY";
            Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.EquipmentMagazineVoid).descriptionToken += "_REFINERY";

            new BenthicBloom();
            new VoidGlasses();
            new VoidBand();
            new VoidMissiles();
            new Polylute();
            new SaferSpaces();
            new VoidWisp();
            new VoidFungus();
            new Tentabauble();
        }
    }
}
