/*
 * Lists the paths of node graph assets, mostly two per scene folder: one air graph and one ground
 * graph. A few folders add a rail graph, a second ground graph or older copies. The entries run
 * from Base through DLC1 to DLC4, then Junk, then a top-level testingscene folder. Field names
 * come from the file names with underscores and spaces removed. File naming differs from folder to
 * folder, so a caller must use the exact field rather than build a path from a scene name and a
 * suffix.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Every field is a writable public static string, so assigning one changes it for all readers.
    /// Because the fields are not const, readers get the current value at run time rather than a
    /// copy compiled into their own assembly.
    /// </summary>
    public static class NodeGraph
    {
        /// <summary>
        /// The arena files use the AirNodesNodegraph and GroundNodesNodegraph suffixes; other
        /// folders use _AirNodeGraph, AirNodes or plain Graph, so the suffix cannot be carried over
        /// from one scene to the next.
        /// </summary>
        public static string arenaAirNodesNodegraph = "RoR2/Base/arena/arenaAirNodesNodegraph.asset";
        public static string arenaGroundNodesNodegraph = "RoR2/Base/arena/arenaGroundNodesNodegraph.asset";
        /// <summary>
        /// These file names contain an underscore that the field names drop:
        /// artifactworld_AirNodeGraph.asset sits behind artifactworldAirNodeGraph.
        /// </summary>
        public static string artifactworldAirNodeGraph = "RoR2/Base/artifactworld/artifactworld_AirNodeGraph.asset";
        public static string artifactworldGroundNodeGraph = "RoR2/Base/artifactworld/artifactworld_GroundNodeGraph.asset";
        public static string bazaarAirNodesNodegraph = "RoR2/Base/bazaar/bazaarAirNodesNodegraph.asset";
        public static string bazaarGroundNodesNodegraph = "RoR2/Base/bazaar/bazaarGroundNodesNodegraph.asset";
        public static string blackbeachAirNodesNodegraph = "RoR2/Base/blackbeach/blackbeachAirNodesNodegraph.asset";
        public static string blackbeachGroundNodesNodegraph = "RoR2/Base/blackbeach/blackbeachGroundNodesNodegraph.asset";
        /// <summary>
        /// blackbeach has a third graph, and its file name ends in GroundRailNodes rather than the
        /// Nodegraph suffix of its two siblings.
        /// </summary>
        public static string blackbeachGroundRailNodes = "RoR2/Base/blackbeach/blackbeachGroundRailNodes.asset";
        public static string blackbeach2AirNodesNodegraph = "RoR2/Base/blackbeach2/blackbeach2AirNodesNodegraph.asset";
        public static string blackbeach2GroundNodesNodegraph = "RoR2/Base/blackbeach2/blackbeach2GroundNodesNodegraph.asset";
        /// <summary>
        /// The dampcave fields point into the dampcavesimple folder, so the field prefix and the
        /// folder name differ.
        /// </summary>
        public static string dampcaveAirNodesNodegraph = "RoR2/Base/dampcavesimple/dampcaveAirNodesNodegraph.asset";
        public static string dampcaveGroundNodesNodegraph = "RoR2/Base/dampcavesimple/dampcaveGroundNodesNodegraph.asset";
        public static string foggyswampAirNodesNodegraph = "RoR2/Base/foggyswamp/foggyswampAirNodesNodegraph.asset";
        public static string foggyswampGroundNodesNodegraph = "RoR2/Base/foggyswamp/foggyswampGroundNodesNodegraph.asset";
        public static string frozenwallAirNodesNodegraph = "RoR2/Base/frozenwall/frozenwallAirNodesNodegraph.asset";
        public static string frozenwallGroundNodesNodegraph = "RoR2/Base/frozenwall/frozenwallGroundNodesNodegraph.asset";
        /// <summary>
        /// frozenwall has a rail graph too, named in the same Nodegraph style as its air and ground
        /// graphs.
        /// </summary>
        public static string frozenwallRailNodesNodegraph = "RoR2/Base/frozenwall/frozenwallRailNodesNodegraph.asset";
        public static string goldshoresAirNodesNodegraph = "RoR2/Base/goldshores/goldshoresAirNodesNodegraph.asset";
        /// <summary>
        /// goldshores names its ground and rail files with a plain Nodes ending, while its air
        /// graph keeps AirNodesNodegraph.
        /// </summary>
        public static string goldshoresGroundNodes = "RoR2/Base/goldshores/goldshoresGroundNodes.asset";
        public static string goldshoresRailNodes = "RoR2/Base/goldshores/goldshoresRailNodes.asset";
        public static string golemplainsAirNodesNodegraph = "RoR2/Base/golemplains/golemplainsAirNodesNodegraph.asset";
        public static string golemplainsGroundNodesNodegraph = "RoR2/Base/golemplains/golemplainsGroundNodesNodegraph.asset";
        public static string golemplains2AirNodesNodegraph = "RoR2/Base/golemplains2/golemplains2AirNodesNodegraph.asset";
        public static string golemplains2GroundNodesNodegraph = "RoR2/Base/golemplains2/golemplains2GroundNodesNodegraph.asset";
        /// <summary>
        /// goolake drops the word Nodes from both file names.
        /// </summary>
        public static string goolakeAirNodegraph = "RoR2/Base/goolake/goolakeAirNodegraph.asset";
        public static string goolakeGroundNodegraph = "RoR2/Base/goolake/goolakeGroundNodegraph.asset";
        public static string limboAirNodeGraph = "RoR2/Base/limbo/limbo_AirNodeGraph.asset";
        public static string limboGroundNodeGraph = "RoR2/Base/limbo/limbo_GroundNodeGraph.asset";
        /// <summary>
        /// moon uses the AirNodesNodegraph style, while moon2 below uses moon2_AirNodeGraph, so the
        /// two moon folders follow different patterns.
        /// </summary>
        public static string moonAirNodesNodegraph = "RoR2/Base/moon/moonAirNodesNodegraph.asset";
        public static string moonGroundNodesNodegraph = "RoR2/Base/moon/moonGroundNodesNodegraph.asset";
        public static string moon2AirNodeGraph = "RoR2/Base/moon2/moon2_AirNodeGraph.asset";
        public static string moon2GroundNodeGraph = "RoR2/Base/moon2/moon2_GroundNodeGraph.asset";
        /// <summary>
        /// mysteryspace drops Nodes from both file names, as goolake does.
        /// </summary>
        public static string mysteryspaceAirNodegraph = "RoR2/Base/mysteryspace/mysteryspaceAirNodegraph.asset";
        public static string mysteryspaceGroundNodegraph = "RoR2/Base/mysteryspace/mysteryspaceGroundNodegraph.asset";
        public static string rootjungleAirNodesNodegraph = "RoR2/Base/rootjungle/rootjungleAirNodesNodegraph.asset";
        public static string rootjungleGroundNodesNodegraph = "RoR2/Base/rootjungle/rootjungleGroundNodesNodegraph.asset";
        /// <summary>
        /// shipgraveyard uses the singular AirNode and GroundNode before Nodegraph.
        /// </summary>
        public static string shipgraveyardAirNodeNodegraph = "RoR2/Base/shipgraveyard/shipgraveyardAirNodeNodegraph.asset";
        public static string shipgraveyardGroundNodeNodegraph = "RoR2/Base/shipgraveyard/shipgraveyardGroundNodeNodegraph.asset";
        public static string skymeadowAirNodesNodegraph = "RoR2/Base/skymeadow/skymeadowAirNodesNodegraph.asset";
        public static string skymeadowGroundNodesNodegraph = "RoR2/Base/skymeadow/skymeadowGroundNodesNodegraph.asset";
        public static string wispgraveyardAirNodesNodegraph = "RoR2/Base/wispgraveyard/wispgraveyardAirNodesNodegraph.asset";
        public static string wispgraveyardGroundNodesNodegraph = "RoR2/Base/wispgraveyard/wispgraveyardGroundNodesNodegraph.asset";
        /// <summary>
        /// From DLC1 on, most scenes follow the folder_AirNodeGraph.asset and
        /// folder_GroundNodeGraph.asset pattern; the exceptions are noted at their entries.
        /// </summary>
        public static string ancientloftAirNodeGraph = "RoR2/DLC1/ancientloft/ancientloft_AirNodeGraph.asset";
        public static string ancientloftGroundNodeGraph = "RoR2/DLC1/ancientloft/ancientloft_GroundNodeGraph.asset";
        public static string gauntlet1AirNodeGraph = "RoR2/DLC1/gauntlet1/gauntlet1_AirNodeGraph.asset";
        public static string gauntlet1GroundNodeGraph = "RoR2/DLC1/gauntlet1/gauntlet1_GroundNodeGraph.asset";
        public static string gauntlet2AirNodeGraph = "RoR2/DLC1/gauntlet2/gauntlet2_AirNodeGraph.asset";
        public static string gauntlet2GroundNodeGraph = "RoR2/DLC1/gauntlet2/gauntlet2_GroundNodeGraph.asset";
        public static string gauntlet3AirNodeGraph = "RoR2/DLC1/gauntlet3/gauntlet3_AirNodeGraph.asset";
        public static string gauntlet3GroundNodeGraph = "RoR2/DLC1/gauntlet3/gauntlet3_GroundNodeGraph.asset";
        /// <summary>
        /// gauntlet4 departs from the other gauntlet folders with _AirNodes and _GroundNodes file
        /// names, so its fields end in Nodes.
        /// </summary>
        public static string gauntlet4AirNodes = "RoR2/DLC1/gauntlet4/gauntlet4_AirNodes.asset";
        public static string gauntlet4GroundNodes = "RoR2/DLC1/gauntlet4/gauntlet4_GroundNodes.asset";
        public static string itancientloftAirNodeGraph = "RoR2/DLC1/itancientloft/itancientloft_AirNodeGraph.asset";
        public static string itancientloftGroundNodeGraph = "RoR2/DLC1/itancientloft/itancientloft_GroundNodeGraph.asset";
        /// <summary>
        /// The itdampcave file names contain a space before AirnodesNodegraph and
        /// GroundnodesNodegraph, and that space has to stay in the string because the string is the
        /// exact path.
        /// </summary>
        public static string itdampcaveAirnodesNodegraph = "RoR2/DLC1/itdampcave/itdampcave AirnodesNodegraph.asset";
        public static string itdampcaveGroundnodesNodegraph = "RoR2/DLC1/itdampcave/itdampcave GroundnodesNodegraph.asset";
        /// <summary>
        /// The itdampcave, itfrozenwall, itgolemplains and itgoolake files spell Airnodes and
        /// Groundnodes with a lowercase n. itancientloft, itmoon and itskymeadow use the underscore
        /// pattern instead.
        /// </summary>
        public static string itfrozenwallAirnodesNodegraph = "RoR2/DLC1/itfrozenwall/itfrozenwallAirnodesNodegraph.asset";
        public static string itfrozenwallGroundnodesNodegraph = "RoR2/DLC1/itfrozenwall/itfrozenwallGroundnodesNodegraph.asset";
        public static string itgolemplainsAirnodesNodegraph = "RoR2/DLC1/itgolemplains/itgolemplainsAirnodesNodegraph.asset";
        public static string itgolemplainsGroundnodesNodegraph = "RoR2/DLC1/itgolemplains/itgolemplainsGroundnodesNodegraph.asset";
        /// <summary>
        /// itgolemplains has a second ground graph file with the HANGSONREBAKE suffix next to the
        /// regular one, and the two fields point at separate assets.
        /// </summary>
        public static string itgolemplainsGroundnodesNodegraphHANGSONREBAKE = "RoR2/DLC1/itgolemplains/itgolemplainsGroundnodesNodegraph_HANGSONREBAKE.asset";
        public static string itgoolakeAirnodesNodegraph = "RoR2/DLC1/itgoolake/itgoolakeAirnodesNodegraph.asset";
        public static string itgoolakeGroundnodesNodegraph = "RoR2/DLC1/itgoolake/itgoolakeGroundnodesNodegraph.asset";
        /// <summary>
        /// itmoon and itskymeadow follow the underscore pattern, unlike the lowercase-n it folders
        /// just above.
        /// </summary>
        public static string itmoonAirNodeGraph = "RoR2/DLC1/itmoon/itmoon_AirNodeGraph.asset";
        public static string itmoonGroundNodeGraph = "RoR2/DLC1/itmoon/itmoon_GroundNodeGraph.asset";
        public static string itskymeadowAirNodeGraph = "RoR2/DLC1/itskymeadow/itskymeadow_AirNodeGraph.asset";
        public static string itskymeadowGroundNodeGraph = "RoR2/DLC1/itskymeadow/itskymeadow_GroundNodeGraph.asset";
        public static string snowyforestAirNodeGraph = "RoR2/DLC1/snowyforest/snowyforest_AirNodeGraph.asset";
        /// <summary>
        /// The snowyforest ground file has no underscore while the snowyforest air file has one, so
        /// the two paths are not symmetric.
        /// </summary>
        public static string snowyforestGroundNodeGraph = "RoR2/DLC1/snowyforest/snowyforestGroundNodeGraph.asset";
        public static string sulfurpoolsAirNodeGraph = "RoR2/DLC1/sulfurpools/sulfurpools_AirNodeGraph.asset";
        public static string sulfurpoolsGroundNodeGraph = "RoR2/DLC1/sulfurpools/sulfurpools_GroundNodeGraph.asset";
        public static string voidraidAirNodeGraph = "RoR2/DLC1/voidraid/voidraid_AirNodeGraph.asset";
        public static string voidraidGroundNodeGraph = "RoR2/DLC1/voidraid/voidraid_GroundNodeGraph.asset";
        public static string voidstageAirNodeGraph = "RoR2/DLC1/voidstage/voidstage_AirNodeGraph.asset";
        public static string voidstageGroundNodeGraph = "RoR2/DLC1/voidstage/voidstage_GroundNodeGraph.asset";
        /// <summary>
        /// The artifactworld01 files carry no underscore, while artifactworld02 and artifactworld03
        /// do.
        /// </summary>
        public static string artifactworld01AirNodeGraph = "RoR2/DLC2/artifactworld01/artifactworld01AirNodeGraph.asset";
        public static string artifactworld01GroundNodeGraph = "RoR2/DLC2/artifactworld01/artifactworld01GroundNodeGraph.asset";
        public static string artifactworld02AirNodeGraph = "RoR2/DLC2/artifactworld02/artifactworld02_AirNodeGraph.asset";
        public static string artifactworld02GroundNodeGraph = "RoR2/DLC2/artifactworld02/artifactworld02_GroundNodeGraph.asset";
        public static string artifactworld03AirNodeGraph = "RoR2/DLC2/artifactworld03/artifactworld03_AirNodeGraph.asset";
        public static string artifactworld03GroundNodeGraph = "RoR2/DLC2/artifactworld03/artifactworld03_GroundNodeGraph.asset";
        public static string habitatAirNodeGraph = "RoR2/DLC2/habitat/habitat_AirNodeGraph.asset";
        public static string habitatGroundNodeGraph = "RoR2/DLC2/habitat/habitat_GroundNodeGraph.asset";
        public static string habitatfallAirNodeGraph = "RoR2/DLC2/habitatfall/habitatfall_AirNodeGraph.asset";
        public static string habitatfallGroundNodeGraph = "RoR2/DLC2/habitatfall/habitatfall_GroundNodeGraph.asset";
        public static string helminthroostAirNodeGraph = "RoR2/DLC2/helminthroost/helminthroost_AirNodeGraph.asset";
        public static string helminthroostGroundNodeGraph = "RoR2/DLC2/helminthroost/helminthroost_GroundNodeGraph.asset";
        public static string lakesAirNodeGraph = "RoR2/DLC2/lakes/lakes_AirNodeGraph.asset";
        public static string lakesGroundNodeGraph = "RoR2/DLC2/lakes/lakes_GroundNodeGraph.asset";
        public static string lakesnightAirNodeGraph = "RoR2/DLC2/lakesnight/lakesnight_AirNodeGraph.asset";
        public static string lakesnightGroundNodeGraph = "RoR2/DLC2/lakesnight/lakesnight_GroundNodeGraph.asset";
        public static string lemuriantempleAirNodeGraph = "RoR2/DLC2/lemuriantemple/lemuriantemple_AirNodeGraph.asset";
        public static string lemuriantempleGroundNodeGraph = "RoR2/DLC2/lemuriantemple/lemuriantemple_GroundNodeGraph.asset";
        public static string meridianAirNodeGraph = "RoR2/DLC2/meridian/meridian_AirNodeGraph.asset";
        public static string meridianGroundNodeGraph = "RoR2/DLC2/meridian/meridian_GroundNodeGraph.asset";
        public static string villageAirNodeGraph = "RoR2/DLC2/village/village_AirNodeGraph.asset";
        public static string villageGroundNodeGraph = "RoR2/DLC2/village/village_GroundNodeGraph.asset";
        /// <summary>
        /// The villagenight paths repeat the folder name as villagenight/villagenight/, one level
        /// deeper than the village paths.
        /// </summary>
        public static string villagenightAirNodeGraph = "RoR2/DLC2/villagenight/villagenight/villagenight_AirNodeGraph.asset";
        public static string villagenightGroundNodeGraph = "RoR2/DLC2/villagenight/villagenight/villagenight_GroundNodeGraph.asset";
        /// <summary>
        /// The DLC3 scenes, computationalexchange through solutionalhaunt, follow the underscore
        /// pattern except solusweb.
        /// </summary>
        public static string computationalexchangeAirNodeGraph = "RoR2/DLC3/computationalexchange/computationalexchange_AirNodeGraph.asset";
        public static string computationalexchangeGroundNodeGraph = "RoR2/DLC3/computationalexchange/computationalexchange_GroundNodeGraph.asset";
        public static string conduitcanyonAirNodeGraph = "RoR2/DLC3/conduitcanyon/conduitcanyon_AirNodeGraph.asset";
        public static string conduitcanyonGroundNodeGraph = "RoR2/DLC3/conduitcanyon/conduitcanyon_GroundNodeGraph.asset";
        public static string ironalluviumAirNodeGraph = "RoR2/DLC3/ironalluvium/ironalluvium_AirNodeGraph.asset";
        public static string ironalluviumGroundNodeGraph = "RoR2/DLC3/ironalluvium/ironalluvium_GroundNodeGraph.asset";
        public static string ironalluvium2AirNodeGraph = "RoR2/DLC3/ironalluvium2/ironalluvium2_AirNodeGraph.asset";
        public static string ironalluvium2GroundNodeGraph = "RoR2/DLC3/ironalluvium2/ironalluvium2_GroundNodeGraph.asset";
        public static string nestAirNodeGraph = "RoR2/DLC3/nest/nest_AirNodeGraph.asset";
        public static string nestGroundNodeGraph = "RoR2/DLC3/nest/nest_GroundNodeGraph.asset";
        public static string repurposedcraterAirNodeGraph = "RoR2/DLC3/repurposedcrater/repurposedcrater_AirNodeGraph.asset";
        public static string repurposedcraterGroundNodeGraph = "RoR2/DLC3/repurposedcrater/repurposedcrater_GroundNodeGraph.asset";
        /// <summary>
        /// solusweb uses _AirNodes and _GroundNodes file names, as gauntlet4 does.
        /// </summary>
        public static string soluswebAirNodes = "RoR2/DLC3/solusweb/solusweb_AirNodes.asset";
        public static string soluswebGroundNodes = "RoR2/DLC3/solusweb/solusweb_GroundNodes.asset";
        public static string solutionalhauntAirNodeGraph = "RoR2/DLC3/solutionalhaunt/solutionalhaunt_AirNodeGraph.asset";
        public static string solutionalhauntGroundNodeGraph = "RoR2/DLC3/solutionalhaunt/solutionalhaunt_GroundNodeGraph.asset";
        /// <summary>
        /// The champrush, fungal, mire and sanctum folders follow the folder_AirNodeGraph
        /// underscore pattern.
        /// </summary>
        public static string champrushAirNodeGraph = "RoR2/DLC4/champrush/champrush_AirNodeGraph.asset";
        public static string champrushGroundNodeGraph = "RoR2/DLC4/champrush/champrush_GroundNodeGraph.asset";
        public static string fungalAirNodeGraph = "RoR2/DLC4/fungal/fungal_AirNodeGraph.asset";
        public static string fungalGroundNodeGraph = "RoR2/DLC4/fungal/fungal_GroundNodeGraph.asset";
        public static string mireAirNodeGraph = "RoR2/DLC4/mire/mire_AirNodeGraph.asset";
        public static string mireGroundNodeGraph = "RoR2/DLC4/mire/mire_GroundNodeGraph.asset";
        public static string sanctumAirNodeGraph = "RoR2/DLC4/sanctum/sanctum_AirNodeGraph.asset";
        public static string sanctumGroundNodeGraph = "RoR2/DLC4/sanctum/sanctum_GroundNodeGraph.asset";
        /// <summary>
        /// The soul_perftest folder and file names keep an underscore that the field names drop.
        /// </summary>
        public static string soulperftestAirNodeGraph = "RoR2/DLC4/soul_perftest/soul_perftest_AirNodeGraph.asset";
        public static string soulperftestGroundNodeGraph = "RoR2/DLC4/soul_perftest/soul_perftest_GroundNodeGraph.asset";
        /// <summary>
        /// testotherbrothera and testotherbrotherg map to files ending in _a and _g, a naming no
        /// other field in this class uses.
        /// </summary>
        public static string testotherbrothera = "RoR2/DLC4/testotherbrother/testotherbrother_a.asset";
        public static string testotherbrotherg = "RoR2/DLC4/testotherbrother/testotherbrother_g.asset";
        /// <summary>
        /// The sad1, soul1 and surv1 graphs sit one folder deeper, under sadism, soul and survival.
        /// </summary>
        public static string sad1AirNodeGraph = "RoR2/DLC4/sadism/sad1/sad1_AirNodeGraph.asset";
        public static string sad1GroundNodeGraph = "RoR2/DLC4/sadism/sad1/sad1_GroundNodeGraph.asset";
        public static string soul1AirNodeGraph = "RoR2/DLC4/soul/soul1/soul1_AirNodeGraph.asset";
        public static string soul1GroundNodeGraph = "RoR2/DLC4/soul/soul1/soul1_GroundNodeGraph.asset";
        /// <summary>
        /// The surv1 fields and file names say surv1 while their folder is surv2, so the field name
        /// is not a guide to the folder.
        /// </summary>
        public static string surv1AirNodeGraph = "RoR2/DLC4/survival/surv2/surv1_AirNodeGraph.asset";
        public static string surv1GroundNodeGraph = "RoR2/DLC4/survival/surv2/surv1_GroundNodeGraph.asset";
        public static string ultimaAirNodeGraph = "RoR2/DLC4/ultima/ultima_AirNodeGraph.asset";
        /// <summary>
        /// ultima keeps both current and Old graphs, four fields in all, each pointing at a
        /// separate file.
        /// </summary>
        public static string ultimaAirNodeGraphOld = "RoR2/DLC4/ultima/ultima_AirNodeGraphOld.asset";
        public static string ultimaGroundNodeGraph = "RoR2/DLC4/ultima/ultima_GroundNodeGraph.asset";
        public static string ultimaGroundNodeGraphOld = "RoR2/DLC4/ultima/ultima_GroundNodeGraphOld.asset";
        /// <summary>
        /// The Junk entries mix several naming styles, from ai_test_AirNodeGraph to AirNodesSlice1
        /// and plain AirGraph in stage1.
        /// </summary>
        public static string aitestAirNodeGraph = "RoR2/Junk/ai_test/ai_test_AirNodeGraph.asset";
        public static string aitestGroundNodeGraph = "RoR2/Junk/ai_test/ai_test_GroundNodeGraph.asset";
        /// <summary>
        /// slice1 and slice2 put the Air or Ground word first and the slice number last.
        /// </summary>
        public static string AirNodesSlice1 = "RoR2/Junk/slice1/AirNodesSlice1.asset";
        public static string GroundNodesSlice1 = "RoR2/Junk/slice1/GroundNodesSlice1.asset";
        public static string AirNodesSlice2 = "RoR2/Junk/slice2/AirNodesSlice2.asset";
        public static string GroundNodesSlice2 = "RoR2/Junk/slice2/GroundNodesSlice2.asset";
        public static string AirGraph = "RoR2/Junk/stage1/AirGraph.asset";
        public static string GroundGraph = "RoR2/Junk/stage1/GroundGraph.asset";
        /// <summary>
        /// testsceneGroundNodeGraph and testsceneGroundNodegraph differ only in the case of one
        /// letter. C# identifiers are case-sensitive, so both compile, and they point at two
        /// different files.
        /// </summary>
        public static string testsceneAirNodeGraph = "RoR2/Junk/testscene/testscene_AirNodeGraph.asset";
        public static string testsceneGroundNodeGraph = "RoR2/Junk/testscene/testscene_GroundNodeGraph.asset";
        public static string testsceneGroundNodegraph = "RoR2/Junk/testscene/testsceneGroundNodegraph.asset";
        /// <summary>
        /// testingscene sits directly under RoR2/ with no Base, DLC or Junk segment.
        /// </summary>
        public static string testingsceneAirNodeGraph = "RoR2/testingscene/testingscene_AirNodeGraph.asset";
        public static string testingsceneGroundNodeGraph = "RoR2/testingscene/testingscene_GroundNodeGraph.asset";
    }
}
