/*
 * Adds extra tags to three uncommon items and suffixes the pickup tokens of two more. It then
 * constructs each uncommon-tier tweak in turn. The tweaks install their hooks and asset edits from
 * their constructors, so the objects themselves are not kept.
 */
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.UncommonTier {
    class UncommonItemsRefined {
        public UncommonItemsRefined() {
            SneedUtils.AddItemTag(GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.LowerPricedChests), RoR2.ItemTag.FoodRelated);
            SneedUtils.AddItemTag(GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.BonusGoldPackOnKill), RoR2.ItemTag.OnKillEffect);
            SneedUtils.AddItemTag(GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.RegeneratingScrap), RoR2.ItemTag.LowHealth);

            var missile = GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.Missile);
            // The suffix makes the pickup text read from a different localisation token.
            missile.pickupToken += "_REFINERY";

            var chainlightning = GetAssetPaths.Load<RoR2.ItemDef>(AssetLibrary.ItemDef.ChainLightning);
            chainlightning.pickupToken += "_REFINERY";

            // Each instance is discarded at once, and only its constructor's side effects last.
            // Running this constructor twice would register every hook twice.
            new Bandolier();
            new BreachingFin();
            new ChanceDoll();
            new DeathMark();
            new FaradaySpur();
            new HuntersHarpoon();
            new ConsumableInfusion();
            new LeptonDaisy();
            new Stealthkit();
            new Razorwire();
            new UnstableTransmitter();
            new BerserkPauldron();
            new DynamiteBox();
            new HarvestersScythe();
            new IgnitionTank();
            new LeechingSeed();
            new PrayerBeads();
            new PredatoryInstincts();
            new RedWhip();
            new Shurikens();
            new SquidPolyp();
            new WaxQuail();
            new MissilesNerf();

            new ElementalBands();
            new WillOWisp();
            new KineticDampener();
            new LuminousShot();
            new Guillotine();
            new RoseBuckler();
        }
    }
}
