/*
 * Applies the legendary-tier changes by constructing each item class once; each constructor
 * installs its own hooks and asset edits. The BounceNearby item only gets a description suffix
 * here.
 */
namespace RainstormRefinery.Items.LegendaryTier
{
    public class LegendaryItemsRefined
    {
        public LegendaryItemsRefined()
        {
            //Change the descriptions with appened stuff so you know if the changes are there.
            Utils.GetAssetPaths.Load<RoR2.ItemDef>(Utils.AssetLibrary.ItemDef.BounceNearby).descriptionToken += "_REFINERY";

            // The instances are not kept; their effect lies in the hooks and edits their
            // constructors register.
            new Raincoat();
            new FrostRelic();
            new LaserScope();
            new PocketICBM();
            new ResonanceDisc();
            new SoulboundCatalyst();
            new Aegis();
            new BottledChaos();
            new DiosBestFriend();
            new OrphanedCore();
            new SubstandardDuplicator();
            new WakeOfVultures();
            new BrilliantBehemoth();
            new CeremonialDagger();
            new NetworkedSuffering();
            new RunicLens();
            new SpareDroneParts(); 
            new UnstableTeslaCoil();
            new WarBonds();
            new ElectricBoomerang();
            new HeadStompers();
            new SonorousWhispers();
        }
    }
}
