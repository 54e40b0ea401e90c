/*
 * Holds the asset path of each scene definition listed here as a public static string field. Paths
 * follow RoR2/group/folder/folder.asset, where the group is Base, DLC1 to DLC4 or Junk, and the
 * field is usually named after the folder. As in DccsPool, nothing here loads anything and there
 * is no other state.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// The fields are mutable statics, so reassigning one changes the path every later reader gets.
    /// Each field holds only the path string, with no scene name, index or other data stored
    /// alongside it.
    /// </summary>
    public static class SceneDef
    {
        public static string arena = "RoR2/Base/arena/arena.asset";
        public static string artifactworld = "RoR2/Base/artifactworld/artifactworld.asset";
        public static string bazaar = "RoR2/Base/bazaar/bazaar.asset";
        public static string blackbeach = "RoR2/Base/blackbeach/blackbeach.asset";
        /// <summary>
        /// Numbered scenes such as blackbeach2, golemplains2 and moon2 have their own folders and
        /// asset files, separate from the unnumbered ones.
        /// </summary>
        public static string blackbeach2 = "RoR2/Base/blackbeach2/blackbeach2.asset";
        public static string crystalworld = "RoR2/Base/crystalworld/crystalworld.asset";
        /// <summary>
        /// The field name equals the folder name here too, dampcavesimple, while the matching pools
        /// in DccsPool are named DampCave and sit under dampcave.
        /// </summary>
        public static string dampcavesimple = "RoR2/Base/dampcavesimple/dampcavesimple.asset";
        public static string eclipseworld = "RoR2/Base/eclipseworld/eclipseworld.asset";
        public static string foggyswamp = "RoR2/Base/foggyswamp/foggyswamp.asset";
        public static string frozenwall = "RoR2/Base/frozenwall/frozenwall.asset";
        public static string goldshores = "RoR2/Base/goldshores/goldshores.asset";
        public static string golemplains = "RoR2/Base/golemplains/golemplains.asset";
        public static string golemplains2 = "RoR2/Base/golemplains2/golemplains2.asset";
        public static string goolake = "RoR2/Base/goolake/goolake.asset";
        /// <summary>
        /// Non-stage scenes such as intro, lobby, logbook, splash and title use the same folder and
        /// file layout as the stages.
        /// </summary>
        public static string intro = "RoR2/Base/intro/intro.asset";
        public static string limbo = "RoR2/Base/limbo/limbo.asset";
        public static string loadingbasic = "RoR2/Base/loadingbasic/loadingbasic.asset";
        public static string lobby = "RoR2/Base/lobby/lobby.asset";
        public static string logbook = "RoR2/Base/logbook/logbook.asset";
        public static string moon = "RoR2/Base/moon/moon.asset";
        public static string moon2 = "RoR2/Base/moon2/moon2.asset";
        public static string mysteryspace = "RoR2/Base/mysteryspace/mysteryspace.asset";
        public static string outro = "RoR2/Base/outro/outro.asset";
        public static string rootjungle = "RoR2/Base/rootjungle/rootjungle.asset";
        public static string shipgraveyard = "RoR2/Base/shipgraveyard/shipgraveyard.asset";
        public static string skymeadow = "RoR2/Base/skymeadow/skymeadow.asset";
        public static string splash = "RoR2/Base/splash/splash.asset";
        public static string title = "RoR2/Base/title/title.asset";
        public static string wispgraveyard = "RoR2/Base/wispgraveyard/wispgraveyard.asset";
        public static string ancientloft = "RoR2/DLC1/ancientloft/ancientloft.asset";
        public static string infinitetowerworld = "RoR2/DLC1/infinitetowerworld/infinitetowerworld.asset";
        /// <summary>
        /// The it-prefixed scenes, itancientloft through itskymeadow, are separate assets from
        /// their plain namesakes, and their folders match those of the dpIT pools in DccsPool.
        /// </summary>
        public static string itancientloft = "RoR2/DLC1/itancientloft/itancientloft.asset";
        public static string itdampcave = "RoR2/DLC1/itdampcave/itdampcave.asset";
        public static string itfrozenwall = "RoR2/DLC1/itfrozenwall/itfrozenwall.asset";
        public static string itgolemplains = "RoR2/DLC1/itgolemplains/itgolemplains.asset";
        public static string itgoolake = "RoR2/DLC1/itgoolake/itgoolake.asset";
        public static string itmoon = "RoR2/DLC1/itmoon/itmoon.asset";
        public static string itskymeadow = "RoR2/DLC1/itskymeadow/itskymeadow.asset";
        /// <summary>
        /// These two sit directly in DLC1 with no scene folder, and unlike the rest they keep mixed
        /// case in both the field name and the file name.
        /// </summary>
        public static string PromoRailGunner = "RoR2/DLC1/PromoRailGunner.asset";
        public static string PromoVoidSurvivor = "RoR2/DLC1/PromoVoidSurvivor.asset";
        public static string snowyforest = "RoR2/DLC1/snowyforest/snowyforest.asset";
        public static string sulfurpools = "RoR2/DLC1/sulfurpools/sulfurpools.asset";
        public static string voidoutro = "RoR2/DLC1/voidoutro/voidoutro.asset";
        public static string voidraid = "RoR2/DLC1/voidraid/voidraid.asset";
        public static string voidstage = "RoR2/DLC1/voidstage/voidstage.asset";
        /// <summary>
        /// The DLC2 and DLC3 entries keep the plain pattern, with field name, folder and file name
        /// all equal.
        /// </summary>
        public static string artifactworld01 = "RoR2/DLC2/artifactworld01/artifactworld01.asset";
        public static string artifactworld02 = "RoR2/DLC2/artifactworld02/artifactworld02.asset";
        public static string artifactworld03 = "RoR2/DLC2/artifactworld03/artifactworld03.asset";
        public static string habitat = "RoR2/DLC2/habitat/habitat.asset";
        public static string habitatfall = "RoR2/DLC2/habitatfall/habitatfall.asset";
        public static string helminthroost = "RoR2/DLC2/helminthroost/helminthroost.asset";
        public static string lakes = "RoR2/DLC2/lakes/lakes.asset";
        public static string lakesnight = "RoR2/DLC2/lakesnight/lakesnight.asset";
        public static string lemuriantemple = "RoR2/DLC2/lemuriantemple/lemuriantemple.asset";
        public static string meridian = "RoR2/DLC2/meridian/meridian.asset";
        public static string village = "RoR2/DLC2/village/village.asset";
        public static string villagenight = "RoR2/DLC2/villagenight/villagenight.asset";
        public static string computationalexchange = "RoR2/DLC3/computationalexchange/computationalexchange.asset";
        public static string conduitcanyon = "RoR2/DLC3/conduitcanyon/conduitcanyon.asset";
        public static string ironalluvium = "RoR2/DLC3/ironalluvium/ironalluvium.asset";
        public static string ironalluvium2 = "RoR2/DLC3/ironalluvium2/ironalluvium2.asset";
        public static string nest = "RoR2/DLC3/nest/nest.asset";
        public static string repurposedcrater = "RoR2/DLC3/repurposedcrater/repurposedcrater.asset";
        public static string solusweb = "RoR2/DLC3/solusweb/solusweb.asset";
        public static string solutionalhaunt = "RoR2/DLC3/solutionalhaunt/solutionalhaunt.asset";
        public static string artreview = "RoR2/DLC4/artreview/artreview.asset";
        public static string champrush = "RoR2/DLC4/champrush/champrush.asset";
        public static string fungal = "RoR2/DLC4/fungal/fungal.asset";
        public static string mire = "RoR2/DLC4/mire/mire.asset";
        public static string sanctum = "RoR2/DLC4/sanctum/sanctum.asset";
        /// <summary>
        /// Where a folder name contains an underscore, the field drops it: soul_perftest becomes
        /// soulperftest.
        /// </summary>
        public static string soulperftest = "RoR2/DLC4/soul_perftest/soul_perftest.asset";
        public static string testotherbrother = "RoR2/DLC4/testotherbrother/testotherbrother.asset";
        /// <summary>
        /// sad1, soul1 and surv2 sit one level deeper, under sadism, soul and survival, which
        /// matches the pool folders in DccsPool.
        /// </summary>
        public static string sad1 = "RoR2/DLC4/sadism/sad1/sad1.asset";
        public static string soul1 = "RoR2/DLC4/soul/soul1/soul1.asset";
        public static string surv2 = "RoR2/DLC4/survival/surv2/surv2.asset";
        public static string ultima = "RoR2/DLC4/ultima/ultima.asset";
        /// <summary>
        /// The Junk group holds these three scenes, and aitest again drops the underscore from
        /// ai_test.
        /// </summary>
        public static string aitest = "RoR2/Junk/ai_test/ai_test.asset";
        public static string satellitescene = "RoR2/Junk/satellitescene/satellitescene.asset";
        public static string testscene = "RoR2/Junk/testscene/testscene.asset";
        /// <summary>
        /// testingscene is the only path here with no group folder between RoR2 and the scene
        /// folder.
        /// </summary>
        public static string testingscene = "RoR2/testingscene/testingscene.asset";
    }
}
