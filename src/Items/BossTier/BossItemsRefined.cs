/*
 * Applies the boss-tier item changes. It adds the Utility tag to the ExtraEquipment item def, then
 * constructs one tweak class per item, and each of those classes applies its own changes in its
 * constructor.
 */
using RainstormRefinery.Utils;
using UnityEngine;
using RoR2;

namespace RainstormRefinery.Items.BossTier
{
    public class BossItemsRefined
    {
        public BossItemsRefined()
        {
            SneedUtils.AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraEquipment), ItemTag.Utility);

            new DefenseNucleus();
            new HappiestMaskYellow();
            new QueensGland();
            new GenesisLoop();
            new TitanicKnurl();
            new ChargedPerforator();
            new LittleDisciple();
            new Shatterspleen();

            new MoltenPerforator();
        }
    }
}
