/*
 * Entry point for the common-tier changes. It adjusts item tags and description tokens directly,
 * then constructs each item class, whose constructors do their own asset edits and hook
 * registration. Building it a second time would append the suffixes again and register every hook
 * twice.
 */
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using UnityEngine;

using static RainstormRefinery.Utils.TordetroUtils;

namespace RainstormRefinery.Items.CommonTier
{
    public class CommonItemsRefined
    {
        public CommonItemsRefined()
        {
            // BarrierOnKill loses the Utility tag and PersonalShield gains the Healing tag.
            RemoveItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrierOnKill), ItemTag.Utility);
            AddItemTag(GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.PersonalShield), ItemTag.Healing);


            var hwsDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.HealWhileSafe);
            hwsDef.descriptionToken += "_REFINERY";
            var bearDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Bear);
            bearDef.descriptionToken += "_REFINERY";


            new RollOfPennies();
            new WarBanner();
            new BisonSteak();
            new BustlingFungus();
            new Fireworks();
            new MonsterTooth();
            new StickyBomb();
            new StunGrenade();
            new TopazBrooch();
            new WarpedEcho();

            // A static flag that stays false until this constructor runs.
            powerElixirHealthGateEnabled = true;

            new ChronicExpansion();
            new Gasoline();
            new OpalNerf();
            new BolsteringLantern();

            new EclipseLite();
            new ElusiveAntlers();
        }

        public static bool powerElixirHealthGateEnabled;
    }
}
