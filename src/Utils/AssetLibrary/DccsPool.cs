/*
 * Collects, as public static string fields, the asset path of each monster and interactable pool
 * listed here, grouped by the folder it sits in. Every path starts with RoR2/, then the content
 * group (Base, DLC1 to DLC4, or testingscene), then usually a stage folder, and ends in the file
 * name plus .asset. Nothing here loads, checks or caches an asset: callers read a field and pass
 * the string to their own loading code. The class holds no other state, so the order in which
 * fields are read doesn't matter.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    /// <summary>
    /// Being static, the class can't be instantiated, and its fields are read as, for example,
    /// DccsPool.dpMoonMonsters. The fields are neither const nor readonly, so any code can
    /// overwrite one at runtime and every later reader gets the new path. Because they aren't
    /// const, callers in other assemblies read the current value rather than a copy fixed at
    /// compile time.
    /// </summary>
    public static class DccsPool
    {
        /// <summary>
        /// This pool's file sits in the shared _DCCS_Generic folder instead of a stage folder, so
        /// unlike the entries below, its path names no stage.
        /// </summary>
        public static string dpBaseMonsters = "RoR2/Base/_DCCS_Generic/dpBaseMonsters.asset";
        /// <summary>
        /// Most entries come in Interactables/Monsters pairs that share one stage folder, and the
        /// field name is the file name without .asset: dpArenaMonsters maps to
        /// RoR2/Base/arena/dpArenaMonsters.asset. The string is what a loader looks up, so renaming
        /// a field changes nothing at runtime, but editing its text changes which asset is
        /// requested.
        /// </summary>
        public static string dpArenaInteractables = "RoR2/Base/arena/dpArenaInteractables.asset";
        public static string dpArenaMonsters = "RoR2/Base/arena/dpArenaMonsters.asset";
        public static string dpArtifactWorldInteractables = "RoR2/Base/artifactworld/dpArtifactWorldInteractables.asset";
        public static string dpArtifactWorldMonsters = "RoR2/Base/artifactworld/dpArtifactWorldMonsters.asset";
        public static string dpBlackBeachInteractables = "RoR2/Base/blackbeach/dpBlackBeachInteractables.asset";
        public static string dpBlackBeachMonsters = "RoR2/Base/blackbeach/dpBlackBeachMonsters.asset";
        /// <summary>
        /// The folder here is dampcave, while SceneDef keeps this stage under dampcavesimple, so a
        /// pool path can't always be built from a scene path by swapping the file name.
        /// </summary>
        public static string dpDampCaveInteractables = "RoR2/Base/dampcave/dpDampCaveInteractables.asset";
        public static string dpDampCaveMonsters = "RoR2/Base/dampcave/dpDampCaveMonsters.asset";
        public static string dpFoggySwampInteractables = "RoR2/Base/foggyswamp/dpFoggySwampInteractables.asset";
        public static string dpFoggySwampMonsters = "RoR2/Base/foggyswamp/dpFoggySwampMonsters.asset";
        public static string dpFrozenWallInteractables = "RoR2/Base/frozenwall/dpFrozenWallInteractables.asset";
        public static string dpFrozenWallMonsters = "RoR2/Base/frozenwall/dpFrozenWallMonsters.asset";
        public static string dpGoldshoresInteractables = "RoR2/Base/goldshores/dpGoldshoresInteractables.asset";
        public static string dpGoldshoresMonsters = "RoR2/Base/goldshores/dpGoldshoresMonsters.asset";
        public static string dpGolemplainsInteractables = "RoR2/Base/golemplains/dpGolemplainsInteractables.asset";
        public static string dpGolemplainsMonsters = "RoR2/Base/golemplains/dpGolemplainsMonsters.asset";
        public static string dpGooLakeInteractables = "RoR2/Base/goolake/dpGooLakeInteractables.asset";
        public static string dpGooLakeMonsters = "RoR2/Base/goolake/dpGooLakeMonsters.asset";
        public static string dpMoonInteractables = "RoR2/Base/moon/dpMoonInteractables.asset";
        public static string dpMoonMonsters = "RoR2/Base/moon/dpMoonMonsters.asset";
        public static string dpRootJungleInteractables = "RoR2/Base/rootjungle/dpRootJungleInteractables.asset";
        public static string dpRootJungleMonsters = "RoR2/Base/rootjungle/dpRootJungleMonsters.asset";
        public static string dpShipgraveyardInteractables = "RoR2/Base/shipgraveyard/dpShipgraveyardInteractables.asset";
        public static string dpShipgraveyardMonsters = "RoR2/Base/shipgraveyard/dpShipgraveyardMonsters.asset";
        public static string dpSkyMeadowInteractables = "RoR2/Base/skymeadow/dpSkyMeadowInteractables.asset";
        public static string dpSkyMeadowMonsters = "RoR2/Base/skymeadow/dpSkyMeadowMonsters.asset";
        public static string dpWispGraveyardInteractables = "RoR2/Base/wispgraveyard/dpWispGraveyardInteractables.asset";
        public static string dpWispGraveyardMonsters = "RoR2/Base/wispgraveyard/dpWispGraveyardMonsters.asset";
        /// <summary>
        /// Unlike the stage pools, this path runs through GameModes/InfiniteTowerRun/ITAssets
        /// instead of a stage folder.
        /// </summary>
        public static string dpInfiniteTowerInteractables = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dpInfiniteTowerInteractables.asset";
        public static string dpAncientLoftInteractables = "RoR2/DLC1/ancientloft/dpAncientLoftInteractables.asset";
        public static string dpAncientLoftMonsters = "RoR2/DLC1/ancientloft/dpAncientLoftMonsters.asset";
        /// <summary>
        /// Each IT-prefixed monster pool has its own it-prefixed stage folder, separate from the
        /// plain stage of the same name: dpITMoonMonsters is under itmoon, not moon.
        /// </summary>
        public static string dpITAncientLoftMonsters = "RoR2/DLC1/itancientloft/dpITAncientLoftMonsters.asset";
        public static string dpITDampCaveMonsters = "RoR2/DLC1/itdampcave/dpITDampCaveMonsters.asset";
        public static string dpITFrozenWallMonsters = "RoR2/DLC1/itfrozenwall/dpITFrozenWallMonsters.asset";
        public static string dpITGolemplainsMonsters = "RoR2/DLC1/itgolemplains/dpITGolemplainsMonsters.asset";
        public static string dpITGooLakeMonsters = "RoR2/DLC1/itgoolake/dpITGooLakeMonsters.asset";
        public static string dpITMoonMonsters = "RoR2/DLC1/itmoon/dpITMoonMonsters.asset";
        public static string dpITSkyMeadowMonsters = "RoR2/DLC1/itskymeadow/dpITSkyMeadowMonsters.asset";
        public static string dpSnowyForestInteractables = "RoR2/DLC1/snowyforest/dpSnowyForestInteractables.asset";
        public static string dpSnowyForestMonsters = "RoR2/DLC1/snowyforest/dpSnowyForestMonsters.asset";
        public static string dpSulfurPoolsInteractables = "RoR2/DLC1/sulfurpools/dpSulfurPoolsInteractables.asset";
        public static string dpSulfurPoolsMonsters = "RoR2/DLC1/sulfurpools/dpSulfurPoolsMonsters.asset";
        public static string dpVoidStageInteractables = "RoR2/DLC1/voidstage/dpVoidStageInteractables.asset";
        public static string dpVoidStageMonsters = "RoR2/DLC1/voidstage/dpVoidStageMonsters.asset";
        /// <summary>
        /// The entries from here on are under DLC2. The numbered artifactworld folders (01, 02, 03)
        /// are separate from the Base artifactworld folder above, so dpArtifactWorld01Monsters and
        /// dpArtifactWorldMonsters name different files.
        /// </summary>
        public static string dpArtifactWorld01Interactables = "RoR2/DLC2/artifactworld01/dpArtifactWorld01Interactables.asset";
        public static string dpArtifactWorld01Monsters = "RoR2/DLC2/artifactworld01/dpArtifactWorld01Monsters.asset";
        public static string dpArtifactWorld02Monsters = "RoR2/DLC2/artifactworld02/dpArtifactWorld02Monsters.asset";
        public static string dpArtifactWorld03Interactables = "RoR2/DLC2/artifactworld03/dpArtifactWorld03Interactables.asset";
        public static string dpArtifactWorld03Monsters = "RoR2/DLC2/artifactworld03/dpArtifactWorld03Monsters.asset";
        public static string dpHabitatInteractables = "RoR2/DLC2/habitat/dpHabitatInteractables.asset";
        public static string dpHabitatMonsters = "RoR2/DLC2/habitat/dpHabitatMonsters.asset";
        public static string dpHabitatfallInteractables = "RoR2/DLC2/habitatfall/dpHabitatfallInteractables.asset";
        public static string dpHabitatfallMonsters = "RoR2/DLC2/habitatfall/dpHabitatfallMonsters.asset";
        public static string dpHelminthRoostInteractables = "RoR2/DLC2/helminthroost/dpHelminthRoostInteractables.asset";
        public static string dpHelminthRoostMonsters = "RoR2/DLC2/helminthroost/dpHelminthRoostMonsters.asset";
        public static string dpLakesInteractables = "RoR2/DLC2/lakes/dpLakesInteractables.asset";
        public static string dpLakesMonsters = "RoR2/DLC2/lakes/dpLakesMonsters.asset";
        public static string dpLakesnightInteractables = "RoR2/DLC2/lakesnight/dpLakesnightInteractables.asset";
        public static string dpLakesnightMonsters = "RoR2/DLC2/lakesnight/dpLakesnightMonsters.asset";
        public static string dpLemurianTempleInteractables = "RoR2/DLC2/lemuriantemple/dpLemurianTempleInteractables.asset";
        public static string dpLemurianTempleMonsters = "RoR2/DLC2/lemuriantemple/dpLemurianTempleMonsters.asset";
        public static string dpMeridianInteractables = "RoR2/DLC2/meridian/dpMeridianInteractables.asset";
        public static string dpMeridianMonsters = "RoR2/DLC2/meridian/dpMeridianMonsters.asset";
        /// <summary>
        /// This file sits directly in the DLC2 folder with no stage subfolder, while the other
        /// sulfur pools entries are under DLC1/sulfurpools. The DLC2 suffix in the field name keeps
        /// it apart from dpSulfurPoolsMonsters.
        /// </summary>
        public static string dpSulfurPoolsMonstersDLC2 = "RoR2/DLC2/dpSulfurPoolsMonstersDLC2.asset";
        public static string dpVillageInteractables = "RoR2/DLC2/village/dpVillageInteractables.asset";
        public static string dpVillageMonsters = "RoR2/DLC2/village/dpVillageMonsters.asset";
        public static string dpVillageNightInteractables = "RoR2/DLC2/villagenight/dpVillageNightInteractables.asset";
        public static string dpVillageNightMonsters = "RoR2/DLC2/villagenight/dpVillageNightMonsters.asset";
        /// <summary>
        /// The DLC3 entries follow. Each DLC3 stage folder holds one Interactables pool and one
        /// Monsters pool, for example nest gives dpNestInteractables and dpNestMonsters.
        /// </summary>
        public static string dpComputationalexchangeInteractables = "RoR2/DLC3/computationalexchange/dpComputationalexchangeInteractables.asset";
        public static string dpComputationalexchangeMonsters = "RoR2/DLC3/computationalexchange/dpComputationalexchangeMonsters.asset";
        public static string dpConduitcanyonInteractables = "RoR2/DLC3/conduitcanyon/dpConduitcanyonInteractables.asset";
        public static string dpConduitcanyonMonsters = "RoR2/DLC3/conduitcanyon/dpConduitcanyonMonsters.asset";
        public static string dpIronalluviumInteractables = "RoR2/DLC3/ironalluvium/dpIronalluviumInteractables.asset";
        public static string dpIronalluviumMonsters = "RoR2/DLC3/ironalluvium/dpIronalluviumMonsters.asset";
        /// <summary>
        /// ironalluvium and ironalluvium2 are separate folders, and each has its own pair of pools.
        /// </summary>
        public static string dpIronalluvium2Interactables = "RoR2/DLC3/ironalluvium2/dpIronalluvium2Interactables.asset";
        public static string dpIronalluvium2Monsters = "RoR2/DLC3/ironalluvium2/dpIronalluvium2Monsters.asset";
        public static string dpNestInteractables = "RoR2/DLC3/nest/dpNestInteractables.asset";
        public static string dpNestMonsters = "RoR2/DLC3/nest/dpNestMonsters.asset";
        public static string dpRepurposedcraterInteractables = "RoR2/DLC3/repurposedcrater/dpRepurposedcraterInteractables.asset";
        public static string dpRepurposedcraterMonsters = "RoR2/DLC3/repurposedcrater/dpRepurposedcraterMonsters.asset";
        public static string dpSolusWebInteractables = "RoR2/DLC3/solusweb/dpSolusWebInteractables.asset";
        public static string dpSolusWebMonsters = "RoR2/DLC3/solusweb/dpSolusWebMonsters.asset";
        public static string dpSolutionalhauntInteractables = "RoR2/DLC3/solutionalhaunt/dpSolutionalhauntInteractables.asset";
        public static string dpSolutionalhauntMonsters = "RoR2/DLC3/solutionalhaunt/dpSolutionalhauntMonsters.asset";
        /// <summary>
        /// Besides its plain Interactables and Monsters pools, the champrush folder holds the
        /// dpChampRush...Fam pools. All of them share that one folder, and the list is in
        /// alphabetical order by file name, so the two plain pools sit among the Fam ones.
        /// </summary>
        public static string dpChampRushBeetleQueenFam = "RoR2/DLC4/champrush/dpChampRushBeetleQueenFam.asset";
        public static string dpChampRushBigMushFam = "RoR2/DLC4/champrush/dpChampRushBigMushFam.asset";
        public static string dpChampRushClayBossFam = "RoR2/DLC4/champrush/dpChampRushClayBossFam.asset";
        public static string dpChampRushGrandParentFam = "RoR2/DLC4/champrush/dpChampRushGrandParentFam.asset";
        public static string dpChampRushGravekeeperFam = "RoR2/DLC4/champrush/dpChampRushGravekeeperFam.asset";
        public static string dpChampRushImpBossFam = "RoR2/DLC4/champrush/dpChampRushImpBossFam.asset";
        public static string dpChampRushInteractables = "RoR2/DLC4/champrush/dpChampRushInteractables.asset";
        public static string dpChampRushMagmaWormFam = "RoR2/DLC4/champrush/dpChampRushMagmaWormFam.asset";
        public static string dpChampRushMegaConstructFam = "RoR2/DLC4/champrush/dpChampRushMegaConstructFam.asset";
        public static string dpChampRushMonsters = "RoR2/DLC4/champrush/dpChampRushMonsters.asset";
        public static string dpChampRushRoboBallBossFam = "RoR2/DLC4/champrush/dpChampRushRoboBallBossFam.asset";
        public static string dpChampRushTitanFam = "RoR2/DLC4/champrush/dpChampRushTitanFam.asset";
        public static string dpChampRushTotemFam = "RoR2/DLC4/champrush/dpChampRushTotemFam.asset";
        public static string dpChampRushVagrantFam = "RoR2/DLC4/champrush/dpChampRushVagrantFam.asset";
        public static string dpChampRushVoidMegaCrabFam = "RoR2/DLC4/champrush/dpChampRushVoidMegaCrabFam.asset";
        public static string dpFungalInteractables = "RoR2/DLC4/fungal/dpFungalInteractables.asset";
        public static string dpFungalMonsters = "RoR2/DLC4/fungal/dpFungalMonsters.asset";
        public static string dpMireInteractables = "RoR2/DLC4/mire/dpMireInteractables.asset";
        public static string dpMireMonsters = "RoR2/DLC4/mire/dpMireMonsters.asset";
        public static string dpSanctumInteractables = "RoR2/DLC4/sanctum/dpSanctumInteractables.asset";
        public static string dpSanctumMonsters = "RoR2/DLC4/sanctum/dpSanctumMonsters.asset";
        /// <summary>
        /// The sadism, soul and survival entries add a second folder level (sad1, soul1, surv2)
        /// between DLC4 and the file.
        /// </summary>
        public static string dpSad1Interactables = "RoR2/DLC4/sadism/sad1/dpSad1Interactables.asset";
        public static string dpSad1Monsters = "RoR2/DLC4/sadism/sad1/dpSad1Monsters.asset";
        /// <summary>
        /// The variant files of sad1 keep an underscore and suffix in the file name, as in
        /// dpSad1Interactables_BreakTheTargets.asset, which the field name drops. From here on,
        /// field names and file names don't match exactly.
        /// </summary>
        public static string dpSad1InteractablesBreakTheTargets = "RoR2/DLC4/sadism/sad1/dpSad1Interactables_BreakTheTargets.asset";
        public static string dpSad1InteractablesMoney = "RoR2/DLC4/sadism/sad1/dpSad1Interactables_Money.asset";
        public static string dpSad1MonstersMoney = "RoR2/DLC4/sadism/sad1/dpSad1Monsters_Money.asset";
        public static string dpSad1InteractablesChestsOnly = "RoR2/DLC4/sadism/sad1/dpSad1Interactables_ChestsOnly.asset";
        public static string dpSad1MonstersOpenChests = "RoR2/DLC4/sadism/sad1/dpSad1Monsters_OpenChests.asset";
        public static string dpSoul1Interactables = "RoR2/DLC4/soul/soul1/dpSoul1Interactables.asset";
        public static string dpSoul1Monsters = "RoR2/DLC4/soul/soul1/dpSoul1Monsters.asset";
        /// <summary>
        /// All the survival pools, the Surv1 ones included, sit in the surv2 folder, which is the
        /// same folder that SceneDef.surv2 points into.
        /// </summary>
        public static string dpSurv1Interactables = "RoR2/DLC4/survival/surv2/dpSurv1Interactables.asset";
        public static string dpSurv1Monsters = "RoR2/DLC4/survival/surv2/dpSurv1Monsters.asset";
        /// <summary>
        /// Like the sad1 variants, these file names keep an underscore before the variant name
        /// (_MonstersOffMap, _ProcCity, _Umbra), and the field names leave it out.
        /// </summary>
        public static string dpSurvInteractablesMonstersOffMap = "RoR2/DLC4/survival/surv2/dpSurvInteractables_MonstersOffMap.asset";
        public static string dpSurvMonstersMonstersOffMap = "RoR2/DLC4/survival/surv2/dpSurvMonsters_MonstersOffMap.asset";
        public static string dpSurvInteractablesProcCity = "RoR2/DLC4/survival/surv2/dpSurvInteractables_ProcCity.asset";
        public static string dpSurvMonstersProcCity = "RoR2/DLC4/survival/surv2/dpSurvMonsters_ProcCity.asset";
        public static string dpSurvInteractablesUmbra = "RoR2/DLC4/survival/surv2/dpSurvInteractables_Umbra.asset";
        public static string dpSurvMonstersUmbra = "RoR2/DLC4/survival/surv2/dpSurvMonsters_Umbra.asset";
        /// <summary>
        /// testingscene sits directly under RoR2 with no content group folder, the same layout that
        /// SceneDef.testingscene uses.
        /// </summary>
        public static string dpTestingsceneInteractables = "RoR2/testingscene/dpTestingsceneInteractables.asset";
        public static string dpTestingsceneMonsters = "RoR2/testingscene/dpTestingsceneMonsters.asset";
    }
}
