/*
 * Defines a flat table of asset path strings, one per public static field, each a relative path
 * ending in ".asset" under a single shared top-level folder. Nothing here reads, loads or checks a
 * path; the class only supplies text, so a mistyped path still compiles and shows up only where
 * some caller uses it. The fields are grouped by the second path segment: Base, then DLC1 through
 * DLC4, then a testing folder and a junk folder. Within a group they are mostly ordered by stage
 * folder. The static initializers run once, before the first field read, and no field depends on
 * another.
 */
namespace RainstormRefinery.Utils.AssetLibrary;

/// <summary>
/// A static class cannot be instantiated or derived from, so every use goes through the type name.
/// The members are plain static fields rather than const, so none can serve as a switch case label
/// or an attribute argument; compare against them with if/else or a dictionary instead. None is
/// readonly either, so an assignment anywhere in the process replaces the path for every later
/// reader.
/// </summary>
public static class DirectorCardCategorySelection
{
	/// <summary>
	/// The first three entries sit outside any stage folder, in "MixEnemy",
	/// "Common/DirectorCardCategorySelections" and "_DCCS_Generic", so path depth differs from
	/// entry to entry. Use each full string as written rather than building it from a folder name
	/// plus a field name.
	/// </summary>
	public static string dccsMixEnemy = "RoR2/Base/MixEnemy/dccsMixEnemy.asset";

	public static string dccsNullifiersOnly = "RoR2/Base/Common/DirectorCardCategorySelections/dccsNullifiersOnly.asset";

	/// <summary>
	/// A field name normally copies its file name without the extension. Where the file name has an
	/// underscore, the field drops it: "dccsGenericMonsters_Base.asset" becomes
	/// dccsGenericMonstersBase. Searching the code for the exact file name therefore misses such
	/// fields; search for the name with underscores removed.
	/// </summary>
	public static string dccsGenericMonstersBase = "RoR2/Base/_DCCS_Generic/dccsGenericMonsters_Base.asset";

	/// <summary>
	/// This name keeps the file's mixed-case "Dlc1", while the next field keeps "DLC2", because
	/// each field follows its own file name. Editing the path to make the casing match the field
	/// name changes the text every caller receives.
	/// </summary>
	public static string dccsGenericMonstersDlc1BlackBeach = "RoR2/Base/_DCCS_Generic/dccsGenericMonsters_Dlc1_BlackBeach.asset";

	public static string dccsGenericMonstersDLC2BlackBeach = "RoR2/Base/_DCCS_Generic/dccsGenericMonsters_DLC2_BlackBeach.asset";

	/// <summary>
	/// From here the Base group follows one pattern per stage folder: an Interactables entry, then
	/// a Monsters entry, each optionally followed by numbered variants. The folder is lowercase in
	/// the path and capitalized per word in the field, for example folder "arena" and field
	/// dccsArenaInteractables.
	/// </summary>
	public static string dccsArenaInteractables = "RoR2/Base/arena/dccsArenaInteractables.asset";

	public static string dccsArenaInteractablesDLC1 = "RoR2/Base/arena/dccsArenaInteractablesDLC1.asset";

	public static string dccsArenaMonsters = "RoR2/Base/arena/dccsArenaMonsters.asset";

	public static string dccsArenaMonstersDLC1 = "RoR2/Base/arena/dccsArenaMonstersDLC1.asset";

	/// <summary>
	/// Arena entries here stop at DLC3, but a DLC4 arena entry, dccsArenaMonstersDLC4, appears much
	/// further down under the DLC4 folder. Variants of one stage are spread across the root groups,
	/// so finding every variant of a stage means searching all groups, not just its Base block.
	/// </summary>
	public static string dccsArenaMonstersDLC3 = "RoR2/Base/arena/dccsArenaMonstersDLC3.asset";

	public static string dccsArtifactWorldInteractables = "RoR2/Base/artifactworld/dccsArtifactWorldInteractables.asset";

	public static string dccsArtifactWorldInteractablesDLC3 = "RoR2/Base/artifactworld/dccsArtifactWorldInteractablesDLC3.asset";

	public static string dccsArtifactWorldMonsters = "RoR2/Base/artifactworld/dccsArtifactWorldMonsters.asset";

	public static string dccsArtifactWorldMonstersDLC1 = "RoR2/Base/artifactworld/dccsArtifactWorldMonstersDLC1.asset";

	public static string dccsBlackBeachInteractables = "RoR2/Base/blackbeach/dccsBlackBeachInteractables.asset";

	public static string dccsBlackBeachInteractablesDLC1 = "RoR2/Base/blackbeach/dccsBlackBeachInteractablesDLC1.asset";

	public static string dccsBlackBeachInteractablesDLC3 = "RoR2/Base/blackbeach/dccsBlackBeachInteractablesDLC3.asset";

	public static string dccsBlackBeachMonsters = "RoR2/Base/blackbeach/dccsBlackBeachMonsters.asset";

	/// <summary>
	/// The file is "dccsBlackBeachMonstersDLC_UNUSED.asset". Following the underscore rule, the
	/// field drops the underscore and keeps the upper-case suffix. Copy the path exactly when
	/// reusing it.
	/// </summary>
	public static string dccsBlackBeachMonstersDLCUNUSED = "RoR2/Base/blackbeach/dccsBlackBeachMonstersDLC_UNUSED.asset";

	public static string dccsDampCaveInteractables = "RoR2/Base/dampcave/dccsDampCaveInteractables.asset";

	/// <summary>
	/// Stage blocks list variants in rising suffix order, here DLC1 then DLC3. A gap such as the
	/// missing DLC2 does not mean an entry is absent: DLC2 variants for Base stages sit at the DLC2
	/// root further down.
	/// </summary>
	public static string dccsDampCaveInteractablesDLC1 = "RoR2/Base/dampcave/dccsDampCaveInteractablesDLC1.asset";

	public static string dccsDampCaveInteractablesDLC3 = "RoR2/Base/dampcave/dccsDampCaveInteractablesDLC3.asset";

	public static string dccsDampCaveMonsters = "RoR2/Base/dampcave/dccsDampCaveMonsters.asset";

	public static string dccsDampCaveMonstersDLC1 = "RoR2/Base/dampcave/dccsDampCaveMonstersDLC1.asset";

	public static string dccsDampCaveMonstersDLC3 = "RoR2/Base/dampcave/dccsDampCaveMonstersDLC3.asset";

	public static string dccsFoggySwampInteractables = "RoR2/Base/foggyswamp/dccsFoggySwampInteractables.asset";

	public static string dccsFoggySwampInteractablesDLC1 = "RoR2/Base/foggyswamp/dccsFoggySwampInteractablesDLC1.asset";

	public static string dccsFoggySwampInteractablesDLC3 = "RoR2/Base/foggyswamp/dccsFoggySwampInteractablesDLC3.asset";

	public static string dccsFoggySwampMonsters = "RoR2/Base/foggyswamp/dccsFoggySwampMonsters.asset";

	/// <summary>
	/// Both this field and its file name end in a bare "DLC" with no number. The name matches the
	/// path text, so renaming the field must leave the string untouched, or the path will name a
	/// different file.
	/// </summary>
	public static string dccsFoggySwampMonstersDLC = "RoR2/Base/foggyswamp/dccsFoggySwampMonstersDLC.asset";

	public static string dccsFoggySwampMonstersDLC3 = "RoR2/Base/foggyswamp/dccsFoggySwampMonstersDLC3.asset";

	public static string dccsFrozenWallInteractables = "RoR2/Base/frozenwall/dccsFrozenWallInteractables.asset";

	public static string dccsFrozenWallInteractablesDLC1 = "RoR2/Base/frozenwall/dccsFrozenWallInteractablesDLC1.asset";

	public static string dccsFrozenWallInteractablesDLC3 = "RoR2/Base/frozenwall/dccsFrozenWallInteractablesDLC3.asset";

	public static string dccsFrozenWallMonsters = "RoR2/Base/frozenwall/dccsFrozenWallMonsters.asset";

	public static string dccsFrozenWallMonstersDLC1 = "RoR2/Base/frozenwall/dccsFrozenWallMonstersDLC1.asset";

	public static string dccsFrozenWallMonstersDLC3 = "RoR2/Base/frozenwall/dccsFrozenWallMonstersDLC3.asset";

	public static string dccsGoldshoresInteractables = "RoR2/Base/goldshores/dccsGoldshoresInteractables.asset";

	/// <summary>
	/// Goldshores lists its base monster entry followed directly by a DLC2 variant, with no DLC1 or
	/// DLC3 entries. A DLC number in a name is a suffix taken from the file, not a running index
	/// that can be filled in.
	/// </summary>
	public static string dccsGoldshoresMonsters = "RoR2/Base/goldshores/dccsGoldshoresMonsters.asset";

	public static string dccsGoldshoresMonstersDLC2 = "RoR2/Base/goldshores/dccsGoldshoresMonstersDLC2.asset";

	public static string dccsGolemplainsInteractables = "RoR2/Base/golemplains/dccsGolemplainsInteractables.asset";

	public static string dccsGolemplainsInteractablesDLC1 = "RoR2/Base/golemplains/dccsGolemplainsInteractablesDLC1.asset";

	public static string dccsGolemplainsInteractablesDLC3 = "RoR2/Base/golemplains/dccsGolemplainsInteractablesDLC3.asset";

	public static string dccsGolemplainsMonsters = "RoR2/Base/golemplains/dccsGolemplainsMonsters.asset";

	public static string dccsGolemplainsMonstersDLC1 = "RoR2/Base/golemplains/dccsGolemplainsMonstersDLC1.asset";

	public static string dccsGolemplainsMonstersDLC3 = "RoR2/Base/golemplains/dccsGolemplainsMonstersDLC3.asset";

	public static string dccsGooLakeInteractables = "RoR2/Base/goolake/dccsGooLakeInteractables.asset";

	public static string dccsGooLakeInteractablesDLC1 = "RoR2/Base/goolake/dccsGooLakeInteractablesDLC1.asset";

	public static string dccsGooLakeInteractablesDLC3 = "RoR2/Base/goolake/dccsGooLakeInteractablesDLC3.asset";

	public static string dccsGooLakeMonsters = "RoR2/Base/goolake/dccsGooLakeMonsters.asset";

	public static string dccsGooLakeMonstersDLC1 = "RoR2/Base/goolake/dccsGooLakeMonstersDLC1.asset";

	public static string dccsGooLakeMonstersDLC3 = "RoR2/Base/goolake/dccsGooLakeMonstersDLC3.asset";

	/// <summary>
	/// The moon folder has only Interactables, InteractablesDLC1 and Monsters. As with every stage
	/// here, what exists is exactly what is listed; no variant is derived from another at run time.
	/// </summary>
	public static string dccsMoonInteractables = "RoR2/Base/moon/dccsMoonInteractables.asset";

	public static string dccsMoonInteractablesDLC1 = "RoR2/Base/moon/dccsMoonInteractablesDLC1.asset";

	public static string dccsMoonMonsters = "RoR2/Base/moon/dccsMoonMonsters.asset";

	public static string dccsRootJungleInteractables = "RoR2/Base/rootjungle/dccsRootJungleInteractables.asset";

	public static string dccsRootJungleInteractablesDLC1 = "RoR2/Base/rootjungle/dccsRootJungleInteractablesDLC1.asset";

	public static string dccsRootJungleInteractablesDLC3 = "RoR2/Base/rootjungle/dccsRootJungleInteractablesDLC3.asset";

	public static string dccsRootJungleMonsters = "RoR2/Base/rootjungle/dccsRootJungleMonsters.asset";

	public static string dccsRootJungleMonstersDLC1 = "RoR2/Base/rootjungle/dccsRootJungleMonstersDLC1.asset";

	public static string dccsRootJungleMonstersDLC3 = "RoR2/Base/rootjungle/dccsRootJungleMonstersDLC3.asset";

	public static string dccsShipgraveyardInteractables = "RoR2/Base/shipgraveyard/dccsShipgraveyardInteractables.asset";

	public static string dccsShipgraveyardInteractablesDLC1 = "RoR2/Base/shipgraveyard/dccsShipgraveyardInteractablesDLC1.asset";

	public static string dccsShipgraveyardInteractablesDLC3 = "RoR2/Base/shipgraveyard/dccsShipgraveyardInteractablesDLC3.asset";

	public static string dccsShipgraveyardMonsters = "RoR2/Base/shipgraveyard/dccsShipgraveyardMonsters.asset";

	public static string dccsShipgraveyardMonstersDLC1 = "RoR2/Base/shipgraveyard/dccsShipgraveyardMonstersDLC1.asset";

	public static string dccsShipgraveyardMonstersDLC3 = "RoR2/Base/shipgraveyard/dccsShipgraveyardMonstersDLC3.asset";

	public static string dccsSkyMeadowInteractables = "RoR2/Base/skymeadow/dccsSkyMeadowInteractables.asset";

	public static string dccsSkyMeadowInteractablesDLC1 = "RoR2/Base/skymeadow/dccsSkyMeadowInteractablesDLC1.asset";

	public static string dccsSkyMeadowInteractablesDLC3 = "RoR2/Base/skymeadow/dccsSkyMeadowInteractablesDLC3.asset";

	public static string dccsSkyMeadowMonsters = "RoR2/Base/skymeadow/dccsSkyMeadowMonsters.asset";

	public static string dccsSkyMeadowMonstersDLC1 = "RoR2/Base/skymeadow/dccsSkyMeadowMonstersDLC1.asset";

	public static string dccsSkyMeadowMonstersDLC3 = "RoR2/Base/skymeadow/dccsSkyMeadowMonstersDLC3.asset";

	public static string dccsWispGraveyardInteractables = "RoR2/Base/wispgraveyard/dccsWispGraveyardInteractables.asset";

	public static string dccsWispGraveyardInteractablesDLC1 = "RoR2/Base/wispgraveyard/dccsWispGraveyardInteractablesDLC1.asset";

	public static string dccsWispGraveyardInteractablesDLC3 = "RoR2/Base/wispgraveyard/dccsWispGraveyardInteractablesDLC3.asset";

	/// <summary>
	/// This is the last Base entry. Wisp graveyard variants for DLC2 and DLC4 follow later in their
	/// own groups.
	/// </summary>
	public static string dccsWispGraveyardMonsters = "RoR2/Base/wispgraveyard/dccsWispGraveyardMonsters.asset";

	/// <summary>
	/// The DLC1 group begins here. Game-mode entries nest deeper than stage entries: this path runs
	/// "DLC1/GameModes/InfiniteTowerRun/ITAssets/" before the file name, while stage entries such
	/// as dccsVoidCampMonsters sit one folder below "DLC1".
	/// </summary>
	public static string dccsInfiniteTowerInteractables = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dccsInfiniteTowerInteractables.asset";

	public static string dccsITScav = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dccsITScav.asset";

	public static string dccsITVoidMonsters = "RoR2/DLC1/GameModes/InfiniteTowerRun/ITAssets/dccsITVoidMonsters.asset";

	/// <summary>
	/// The VoidCamp folder keeps its capitals in the path, unlike the lowercase stage folders
	/// around it. Keep the path's own casing when copying or comparing these strings.
	/// </summary>
	public static string dccsVoidCampFlavorProps = "RoR2/DLC1/VoidCamp/dccsVoidCampFlavorProps.asset";

	public static string dccsVoidCampInteractables = "RoR2/DLC1/VoidCamp/dccsVoidCampInteractables.asset";

	public static string dccsVoidCampMonsters = "RoR2/DLC1/VoidCamp/dccsVoidCampMonsters.asset";

	/// <summary>
	/// Ancient loft has no unsuffixed Interactables or Monsters entry; the DLC1 names are its base
	/// entries here. Its DLC2 and DLC4 variants sit at the DLC2 and DLC4 roots further down.
	/// </summary>
	public static string dccsAncientLoftInteractablesDLC1 = "RoR2/DLC1/ancientloft/dccsAncientLoftInteractablesDLC1.asset";

	public static string dccsAncientLoftInteractablesDLC3 = "RoR2/DLC1/ancientloft/dccsAncientLoftInteractablesDLC3.asset";

	public static string dccsAncientLoftMonstersDLC1 = "RoR2/DLC1/ancientloft/dccsAncientLoftMonstersDLC1.asset";

	/// <summary>
	/// Folders whose names start with "it" followed by a Base stage name, such as "itancientloft"
	/// or "itdampcave", hold separate files from the plain stage folders. Changing one path never
	/// affects the other.
	/// </summary>
	public static string dccsITAncientLoftMonsters = "RoR2/DLC1/itancientloft/dccsITAncientLoftMonsters.asset";

	public static string dccsITAncientLoftMonstersDLC3 = "RoR2/DLC1/itancientloft/dccsITAncientLoftMonstersDLC3.asset";

	/// <summary>
	/// This DLC4-suffixed entry still lives under the "DLC1" root. The root folder of a path
	/// records where the file sits, not which suffix its name carries, so neither can be inferred
	/// from the other.
	/// </summary>
	public static string dccsITAncientLoftMonstersDLC4 = "RoR2/DLC1/itancientloft/dccsITAncientLoftMonstersDLC4.asset";

	public static string dccsITDampCaveMonsters = "RoR2/DLC1/itdampcave/dccsITDampCaveMonsters.asset";

	public static string dccsITDampCaveMonstersDLC2 = "RoR2/DLC1/itdampcave/dccsITDampCaveMonstersDLC2.asset";

	public static string dccsITDampCaveMonstersDLC3 = "RoR2/DLC1/itdampcave/dccsITDampCaveMonstersDLC3.asset";

	public static string dccsITDampCaveMonstersDLC4 = "RoR2/DLC1/itdampcave/dccsITDampCaveMonstersDLC4.asset";

	public static string dccsITFrozenWallMonsters = "RoR2/DLC1/itfrozenwall/dccsITFrozenWallMonsters.asset";

	public static string dccsITFrozenWallMonstersDLC2 = "RoR2/DLC1/itfrozenwall/dccsITFrozenWallMonstersDLC2.asset";

	public static string dccsITGolemplainsMonsters = "RoR2/DLC1/itgolemplains/dccsITGolemplainsMonsters.asset";

	public static string dccsITGolemplainsMonstersDLC2 = "RoR2/DLC1/itgolemplains/dccsITGolemplainsMonstersDLC2.asset";

	public static string dccsITGolemplainsMonstersDLC3 = "RoR2/DLC1/itgolemplains/dccsITGolemplainsMonstersDLC3.asset";

	public static string dccsITGooLakeMonsters = "RoR2/DLC1/itgoolake/dccsITGooLakeMonsters.asset";

	public static string dccsITGooLakeMonstersDLC3 = "RoR2/DLC1/itgoolake/dccsITGooLakeMonstersDLC3.asset";

	public static string dccsITMoonMonsters = "RoR2/DLC1/itmoon/dccsITMoonMonsters.asset";

	public static string dccsITSkyMeadowMonsters = "RoR2/DLC1/itskymeadow/dccsITSkyMeadowMonsters.asset";

	public static string dccsITSkyMeadowMonstersDLC2 = "RoR2/DLC1/itskymeadow/dccsITSkyMeadowMonstersDLC2.asset";

	public static string dccsITSkyMeadowMonstersDLC3 = "RoR2/DLC1/itskymeadow/dccsITSkyMeadowMonstersDLC3.asset";

	public static string dccsITSkyMeadowMonstersDLC4 = "RoR2/DLC1/itskymeadow/dccsITSkyMeadowMonstersDLC4.asset";

	public static string dccsSnowyForestInteractablesDLC1 = "RoR2/DLC1/snowyforest/dccsSnowyForestInteractablesDLC1.asset";

	public static string dccsSnowyForestInteractablesDLC3 = "RoR2/DLC1/snowyforest/dccsSnowyForestInteractablesDLC3.asset";

	public static string dccsSnowyForestMonstersDLC1 = "RoR2/DLC1/snowyforest/dccsSnowyForestMonstersDLC1.asset";

	public static string dccsSulfurPoolsInteractablesDLC1 = "RoR2/DLC1/sulfurpools/dccsSulfurPoolsInteractablesDLC1.asset";

	public static string dccsSulfurPoolsInteractablesDLC3 = "RoR2/DLC1/sulfurpools/dccsSulfurPoolsInteractablesDLC3.asset";

	public static string dccsSulfurPoolsMonstersDLC1 = "RoR2/DLC1/sulfurpools/dccsSulfurPoolsMonstersDLC1.asset";

	public static string dccsSulfurPoolsMonstersDLC3 = "RoR2/DLC1/sulfurpools/dccsSulfurPoolsMonstersDLC3.asset";

	/// <summary>
	/// The folder is "voidraid" but the field and file are named VoidDonut. Field names follow the
	/// file name, not the folder, so a folder name cannot be used to find an entry.
	/// </summary>
	public static string dccsVoidDonutMonsters = "RoR2/DLC1/voidraid/dccsVoidDonutMonsters.asset";

	public static string dccsVoidStageInteractables = "RoR2/DLC1/voidstage/dccsVoidStageInteractables.asset";

	public static string dccsVoidStageMonsters = "RoR2/DLC1/voidstage/dccsVoidStageMonsters.asset";

	/// <summary>
	/// The DLC2 group begins here. Some entries are direct children of "DLC2" with no stage folder,
	/// like this one and the Base-stage DLC2 variants below. Others, for stages new to the group,
	/// sit in subfolders such as "habitat" or "lakes".
	/// </summary>
	public static string dccsHalcyoniteShrineHalcyonite = "RoR2/DLC2/dccsHalcyoniteShrineHalcyonite.asset";

	public static string dccsShrineHalcyonFlavorProps = "RoR2/DLC2/dccsShrineHalcyonFlavorProps.asset";

	public static string dccsShrineHalcyonFlavorPropsOuterEdge = "RoR2/DLC2/dccsShrineHalcyonFlavorPropsOuterEdge.asset";

	public static string dccsShrineHalcyoniteActivationMonsterWave = "RoR2/DLC2/dccsShrineHalcyoniteActivationMonsterWave.asset";

	public static string dccsAncientLoftInteractablesDLC2 = "RoR2/DLC2/dccsAncientLoftInteractablesDLC2.asset";

	public static string dccsAncientLoftMonstersDLC2 = "RoR2/DLC2/dccsAncientLoftMonstersDLC2.asset";

	/// <summary>
	/// The DLC3 variant's file is "dccsArtifactWorld01Interactables_DLC3.asset", with an underscore
	/// that the field omits. It is stored under the DLC2 root although its suffix names DLC3.
	/// </summary>
	public static string dccsArtifactWorld01Interactables = "RoR2/DLC2/artifactworld01/dccsArtifactWorld01Interactables.asset";

	public static string dccsArtifactWorld01InteractablesDLC3 = "RoR2/DLC2/artifactworld01/dccsArtifactWorld01Interactables_DLC3.asset";

	public static string dccsArtifactWorld01Monsters = "RoR2/DLC2/artifactworld01/dccsArtifactWorld01Monsters.asset";

	public static string dccsArtifactWorld01MonstersDLC1 = "RoR2/DLC2/artifactworld01/dccsArtifactWorld01Monsters_DLC1.asset";

	public static string dccsArtifactWorld01MonstersDLC2 = "RoR2/DLC2/artifactworld01/dccsArtifactWorld01Monsters_DLC2.asset";

	public static string dccsArtifactWorld02Monsters = "RoR2/DLC2/artifactworld02/dccsArtifactWorld02Monsters.asset";

	public static string dccsArtifactWorld02MonstersDLC1 = "RoR2/DLC2/artifactworld02/dccsArtifactWorld02Monsters_DLC1.asset";

	public static string dccsArtifactWorld02MonstersDLC2 = "RoR2/DLC2/artifactworld02/dccsArtifactWorld02Monsters_DLC2.asset";

	public static string dccsArtifactWorld03Interactables = "RoR2/DLC2/artifactworld03/dccsArtifactWorld03Interactables.asset";

	public static string dccsArtifactWorld03Monsters = "RoR2/DLC2/artifactworld03/dccsArtifactWorld03Monsters.asset";

	/// <summary>
	/// Here the file "dccsArtifactWorld03MonstersDLC1.asset" has no underscore, while the matching
	/// 01 and 02 files have one. Field names all look alike, so whether the path has an underscore
	/// cannot be told from the field name.
	/// </summary>
	public static string dccsArtifactWorld03MonstersDLC1 = "RoR2/DLC2/artifactworld03/dccsArtifactWorld03MonstersDLC1.asset";

	public static string dccsArtifactWorld03MonstersDLC2 = "RoR2/DLC2/artifactworld03/dccsArtifactWorld03MonstersDLC2.asset";

	/// <summary>
	/// Base-stage DLC2 variants use either a plain "DLC2" suffix, as here, or "DLC2Only", as in
	/// dccsDampCaveMonstersDLC2Only. The suffix is part of the file name and must be copied entry
	/// by entry.
	/// </summary>
	public static string dccsBlackBeachInteractablesDLC2 = "RoR2/DLC2/dccsBlackBeachInteractablesDLC2.asset";

	public static string dccsBlackBeachMonstersDLC2 = "RoR2/DLC2/dccsBlackBeachMonstersDLC2.asset";

	public static string dccsDampCaveInteractablesDLC2 = "RoR2/DLC2/dccsDampCaveInteractablesDLC2.asset";

	public static string dccsDampCaveMonstersDLC2Only = "RoR2/DLC2/dccsDampCaveMonstersDLC2Only.asset";

	public static string dccsFoggySwampInteractablesDLC2 = "RoR2/DLC2/dccsFoggySwampInteractablesDLC2.asset";

	public static string dccsFoggySwampMonstersDLC2Only = "RoR2/DLC2/dccsFoggySwampMonstersDLC2Only.asset";

	public static string dccsFrozenWallInteractablesDLC2 = "RoR2/DLC2/dccsFrozenWallInteractablesDLC2.asset";

	public static string dccsFrozenWallMonstersDLC2Only = "RoR2/DLC2/dccsFrozenWallMonstersDLC2Only.asset";

	public static string dccsGolemplainsInteractablesDLC2 = "RoR2/DLC2/dccsGolemplainsInteractablesDLC2.asset";

	public static string dccsGolemplainsMonstersDLC2Only = "RoR2/DLC2/dccsGolemplainsMonstersDLC2Only.asset";

	public static string dccsGooLakeInteractablesDLC2 = "RoR2/DLC2/dccsGooLakeInteractablesDLC2.asset";

	public static string dccsGooLakeMonstersDLC2Only = "RoR2/DLC2/dccsGooLakeMonstersDLC2Only.asset";

	/// <summary>
	/// The habitat files all use an underscore before the DLC suffix, as in
	/// "dccsHabitatInteractables_DLC1.asset". The fields drop it, and this DLC1 variant lives under
	/// the DLC2 root.
	/// </summary>
	public static string dccsHabitatInteractablesDLC1 = "RoR2/DLC2/habitat/dccsHabitatInteractables_DLC1.asset";

	public static string dccsHabitatInteractablesDLC2 = "RoR2/DLC2/habitat/dccsHabitatInteractables_DLC2.asset";

	public static string dccsHabitatInteractablesDLC3 = "RoR2/DLC2/habitat/dccsHabitatInteractables_DLC3.asset";

	public static string dccsHabitatMonsters = "RoR2/DLC2/habitat/dccsHabitatMonsters.asset";

	public static string dccsHabitatMonstersDLC1 = "RoR2/DLC2/habitat/dccsHabitatMonsters_DLC1.asset";

	/// <summary>
	/// One folder holds both "dccsHabitatFallInteractables_DLC2" and "dccsHabitatfallMonsters",
	/// with different casing of "fall". Each field copies its own file's casing, so the two names
	/// differ even though they share a folder.
	/// </summary>
	public static string dccsHabitatFallInteractablesDLC2 = "RoR2/DLC2/habitatfall/dccsHabitatFallInteractables_DLC2.asset";

	public static string dccsHabitatfallMonsters = "RoR2/DLC2/habitatfall/dccsHabitatfallMonsters.asset";

	public static string dccsHabitatfallMonstersDLC1 = "RoR2/DLC2/habitatfall/dccsHabitatfallMonsters_DLC1.asset";

	public static string dccsHelminthRoostInteractablesDLC1 = "RoR2/DLC2/helminthroost/dccsHelminthRoostInteractables_DLC1.asset";

	public static string dccsHelminthRoostInteractablesDLC2 = "RoR2/DLC2/helminthroost/dccsHelminthRoostInteractables_DLC2.asset";

	public static string dccsHelminthRoostInteractablesDLC3 = "RoR2/DLC2/helminthroost/dccsHelminthRoostInteractables_DLC3.asset";

	public static string dccsHelminthRoostMonsters = "RoR2/DLC2/helminthroost/dccsHelminthRoostMonsters.asset";

	public static string dccsHelminthRoostMonstersDLC2Only = "RoR2/DLC2/helminthroost/dccsHelminthRoostMonstersDLC2Only.asset";

	public static string dccsHelminthRoostMonstersDLC3 = "RoR2/DLC2/helminthroost/dccsHelminthRoostMonstersDLC3.asset";

	public static string dccsLakesInteractables = "RoR2/DLC2/lakes/dccsLakesInteractables.asset";

	/// <summary>
	/// Within the lakes folder, the DLC2 file has an underscore ("_DLC2") while the DLC1 and DLC3
	/// files do not. This is a concrete case where the underscore rule applies to only some entries
	/// of one stage.
	/// </summary>
	public static string dccsLakesInteractablesDLC2 = "RoR2/DLC2/lakes/dccsLakesInteractables_DLC2.asset";

	public static string dccsLakesInteractablesDLC1 = "RoR2/DLC2/lakes/dccsLakesInteractablesDLC1.asset";

	public static string dccsLakesInteractablesDLC3 = "RoR2/DLC2/lakes/dccsLakesInteractablesDLC3.asset";

	public static string dccsLakesMonsters = "RoR2/DLC2/lakes/dccsLakesMonsters.asset";

	public static string dccsLakesMonstersDLC1 = "RoR2/DLC2/lakes/dccsLakesMonstersDLC1.asset";

	public static string dccsLakesMonstersDLC2 = "RoR2/DLC2/lakes/dccsLakesMonstersDLC2.asset";

	public static string dccsLakesMonstersDLC3 = "RoR2/DLC2/lakes/dccsLakesMonstersDLC3.asset";

	public static string dccsLakesnightInteractablesDLC1 = "RoR2/DLC2/lakesnight/dccsLakesnightInteractables_DLC1.asset";

	public static string dccsLakesnightInteractablesDLC2 = "RoR2/DLC2/lakesnight/dccsLakesnightInteractables_DLC2.asset";

	public static string dccsLakesnightInteractablesDLC3 = "RoR2/DLC2/lakesnight/dccsLakesnightInteractables_DLC3.asset";

	public static string dccsLakesnightMonsters = "RoR2/DLC2/lakesnight/dccsLakesnightMonsters.asset";

	public static string dccsLakesnightMonstersDLC1 = "RoR2/DLC2/lakesnight/dccsLakesnightMonsters_DLC1.asset";

	public static string dccsLemurianTempleInteractablesDLC1 = "RoR2/DLC2/lemuriantemple/dccsLemurianTempleInteractables_DLC1.asset";

	public static string dccsLemurianTempleInteractablesDLC2 = "RoR2/DLC2/lemuriantemple/dccsLemurianTempleInteractables_DLC2.asset";

	public static string dccsLemurianTempleInteractablesDLC3 = "RoR2/DLC2/lemuriantemple/dccsLemurianTempleInteractables_DLC3.asset";

	public static string dccsLemurianTempleMonsters = "RoR2/DLC2/lemuriantemple/dccsLemurianTempleMonsters.asset";

	public static string dccsLemurianTempleMonstersDLC1 = "RoR2/DLC2/lemuriantemple/dccsLemurianTempleMonstersDLC1.asset";

	/// <summary>
	/// Meridian mixes named encounter entries with the usual Interactables and Monsters pattern.
	/// Entries outside the pattern, like this one, can only be found by their exact field name.
	/// </summary>
	public static string dccsFalseSonBossPhase2 = "RoR2/DLC2/meridian/dccsFalseSonBossPhase2.asset";

	public static string dccsMeridianHalcyoniteEncounter = "RoR2/DLC2/meridian/dccsMeridianHalcyoniteEncounter.asset";

	public static string dccsMeridianInteractables = "RoR2/DLC2/meridian/dccsMeridianInteractables.asset";

	public static string dccsMeridianInteractablesDLC2Only = "RoR2/DLC2/meridian/dccsMeridianInteractablesDLC2Only.asset";

	public static string dccsMeridianMonsters = "RoR2/DLC2/meridian/dccsMeridianMonsters.asset";

	public static string dccsMeridianMonstersDLC1 = "RoR2/DLC2/meridian/dccsMeridianMonsters_DLC1.asset";

	public static string dccsRootJungleInteractablesDLC2 = "RoR2/DLC2/dccsRootJungleInteractablesDLC2.asset";

	public static string dccsRootJungleMonstersDLC2 = "RoR2/DLC2/dccsRootJungleMonstersDLC2.asset";

	public static string dccsShipgraveyardInteractablesDLC2 = "RoR2/DLC2/dccsShipgraveyardInteractablesDLC2.asset";

	public static string dccsShipgraveyardMonstersDLC2 = "RoR2/DLC2/dccsShipgraveyardMonstersDLC2.asset";

	public static string dccsSkyMeadowInteractablesDLC2 = "RoR2/DLC2/dccsSkyMeadowInteractablesDLC2.asset";

	public static string dccsSkyMeadowMonstersDLC2 = "RoR2/DLC2/dccsSkyMeadowMonstersDLC2.asset";

	public static string dccsSnowyForestInteractablesDLC2 = "RoR2/DLC2/dccsSnowyForestInteractablesDLC2.asset";

	public static string dccsSnowyForestMonstersDLC2 = "RoR2/DLC2/dccsSnowyForestMonstersDLC2.asset";

	public static string dccsSulfurPoolsInteractablesDLC2 = "RoR2/DLC2/dccsSulfurPoolsInteractablesDLC2.asset";

	/// <summary>
	/// The village entries are listed DLC2, DLC1, DLC3. Only the DLC2 file has an underscore before
	/// its suffix, so order and file format both vary within this stage.
	/// </summary>
	public static string dccsVillageInteractablesDLC2 = "RoR2/DLC2/village/dccsVillageInteractables_DLC2.asset";

	public static string dccsVillageInteractablesDLC1 = "RoR2/DLC2/village/dccsVillageInteractablesDLC1.asset";

	public static string dccsVillageInteractablesDLC3 = "RoR2/DLC2/village/dccsVillageInteractablesDLC3.asset";

	public static string dccsVillageMonsters = "RoR2/DLC2/village/dccsVillageMonsters.asset";

	public static string dccsVillageMonstersDLC3 = "RoR2/DLC2/village/dccsVillageMonstersDLC3.asset";

	public static string dccsVillageNightInteractables = "RoR2/DLC2/villagenight/dccsVillageNightInteractables.asset";

	public static string dccsVillageNightInteractablesDLC1 = "RoR2/DLC2/villagenight/dccsVillageNightInteractablesDLC1.asset";

	/// <summary>
	/// The lowercase "n" in Villagenight matches this file's own name, while the neighbouring
	/// entries use "VillageNight". A case-sensitive search for VillageNight skips this entry.
	/// </summary>
	public static string dccsVillagenightInteractablesDLC2 = "RoR2/DLC2/villagenight/dccsVillagenightInteractablesDLC2.asset";

	public static string dccsVillageNightInteractablesDLC3 = "RoR2/DLC2/villagenight/dccsVillageNightInteractablesDLC3.asset";

	/// <summary>
	/// The file is "dccsVillageNightMonsters_Additional.asset"; the field drops the underscore
	/// before "Additional".
	/// </summary>
	public static string dccsVillageNightMonstersAdditional = "RoR2/DLC2/villagenight/dccsVillageNightMonsters_Additional.asset";

	public static string dccsWispGraveyardInteractablesDLC2 = "RoR2/DLC2/dccsWispGraveyardInteractablesDLC2.asset";

	public static string dccsWispGraveyardMonstersDLC2 = "RoR2/DLC2/dccsWispGraveyardMonstersDLC2.asset";

	/// <summary>
	/// The DLC3 group begins here. In its stage folders the field keeps the lowercase folder word
	/// with only the first letter capitalized: "conduitcanyon" becomes dccsConduitcanyonBosses, not
	/// ConduitCanyon as Base naming would give.
	/// </summary>
	public static string dccsFriendUnitVultureEncounter = "RoR2/DLC3/FriendUnitUnlockInteractable/dccsFriendUnitVultureEncounter.asset";

	public static string dccsComputationalexchangeInteractables = "RoR2/DLC3/computationalexchange/dccsComputationalexchangeInteractables.asset";

	public static string dccsComputationalexchangeMonsters = "RoR2/DLC3/computationalexchange/dccsComputationalexchangeMonsters.asset";

	public static string dccsConduitcanyonBosses = "RoR2/DLC3/conduitcanyon/dccsConduitcanyonBosses.asset";

	public static string dccsConduitcanyonInteractables = "RoR2/DLC3/conduitcanyon/dccsConduitcanyonInteractables.asset";

	public static string dccsConduitcanyonInteractablesDLC1 = "RoR2/DLC3/conduitcanyon/dccsConduitcanyonInteractablesDLC1.asset";

	public static string dccsConduitcanyonMonsters = "RoR2/DLC3/conduitcanyon/dccsConduitcanyonMonsters.asset";

	public static string dccsIronalluviumInteractables = "RoR2/DLC3/ironalluvium/dccsIronalluviumInteractables.asset";

	public static string dccsIronalluviumInteractablesDLC1 = "RoR2/DLC3/ironalluvium/dccsIronalluviumInteractablesDLC1.asset";

	public static string dccsIronalluviumInteractablesDLC2 = "RoR2/DLC3/ironalluvium/dccsIronalluviumInteractablesDLC2.asset";

	public static string dccsIronalluviumMonsters = "RoR2/DLC3/ironalluvium/dccsIronalluviumMonsters.asset";

	public static string dccsIronalluviumMonstersDLC1 = "RoR2/DLC3/ironalluvium/dccsIronalluviumMonstersDLC1.asset";

	public static string dccsIronalluviumMonstersDLC2 = "RoR2/DLC3/ironalluvium/dccsIronalluviumMonstersDLC2.asset";

	/// <summary>
	/// "ironalluvium2" is a separate folder from "ironalluvium", and the 2 appears in both folder
	/// and file name. The two sets of six entries are independent paths.
	/// </summary>
	public static string dccsIronalluvium2Interactables = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2Interactables.asset";

	public static string dccsIronalluvium2InteractablesDLC1 = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2InteractablesDLC1.asset";

	public static string dccsIronalluvium2InteractablesDLC2 = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2InteractablesDLC2.asset";

	public static string dccsIronalluvium2Monsters = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2Monsters.asset";

	public static string dccsIronalluvium2MonstersDLC1 = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2MonstersDLC1.asset";

	public static string dccsIronalluvium2MonstersDLC2 = "RoR2/DLC3/ironalluvium2/dccsIronalluvium2MonstersDLC2.asset";

	public static string dccsNestInteractables = "RoR2/DLC3/nest/dccsNestInteractables.asset";

	public static string dccsNestInteractablesDLC1 = "RoR2/DLC3/nest/dccsNestInteractablesDLC1.asset";

	public static string dccsNestInteractablesDLC2 = "RoR2/DLC3/nest/dccsNestInteractablesDLC2.asset";

	public static string dccsNestMonsters = "RoR2/DLC3/nest/dccsNestMonsters.asset";

	public static string dccsNestMonstersDLC2 = "RoR2/DLC3/nest/dccsNestMonstersDLC2.asset";

	public static string dccsRepurposedcraterInteractables = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterInteractables.asset";

	public static string dccsRepurposedcraterInteractablesDLC1 = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterInteractablesDLC1.asset";

	public static string dccsRepurposedcraterInteractablesDLC2 = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterInteractablesDLC2.asset";

	public static string dccsRepurposedcraterMonsters = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterMonsters.asset";

	public static string dccsRepurposedcraterMonstersDLC1 = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterMonstersDLC1.asset";

	public static string dccsRepurposedcraterMonstersDLC2 = "RoR2/DLC3/repurposedcrater/dccsRepurposedcraterMonstersDLC2.asset";

	public static string dccsSolusWebInteractables = "RoR2/DLC3/solusweb/dccsSolusWebInteractables.asset";

	public static string dccsSolusWebMonsters = "RoR2/DLC3/solusweb/dccsSolusWebMonsters.asset";

	public static string dccsSolutionalhauntInteractables = "RoR2/DLC3/solutionalhaunt/dccsSolutionalhauntInteractables.asset";

	public static string dccsSolutionalhauntMonsters = "RoR2/DLC3/solutionalhaunt/dccsSolutionalhauntMonsters.asset";

	/// <summary>
	/// The DLC4 group begins here. This entry does not start with "dccs"; its field name equals its
	/// file name "HMSpawnDCCS", so it only turns up in a search for that exact text.
	/// </summary>
	public static string HMSpawnDCCS = "RoR2/DLC4/Hollowman/HMSpawnDCCS.asset";

	public static string dccsShrineDeath = "RoR2/DLC4/ShrineDeath/dccsShrineDeath.asset";

	/// <summary>
	/// These Wake entries share "DLC4/Wake". A related entry, dccsWakeMonsters, appears at the very
	/// end under a different root.
	/// </summary>
	public static string dccsStageEvents = "RoR2/DLC4/Wake/dccsStageEvents.asset";

	public static string dccsWakeDecoration = "RoR2/DLC4/Wake/dccsWakeDecoration.asset";

	public static string dccsWakeDecorationWalls = "RoR2/DLC4/Wake/dccsWakeDecorationWalls.asset";

	public static string dccsWakeEnemies = "RoR2/DLC4/Wake/dccsWakeEnemies.asset";

	public static string dccsWakeInteractables = "RoR2/DLC4/Wake/dccsWakeInteractables.asset";

	/// <summary>
	/// As in DLC2, the DLC4 variants of older stages are direct children of "DLC4", while stages
	/// new to the group use subfolders such as "champrush", "fungal", "mire" and "sanctum".
	/// </summary>
	public static string dccsAncientLoftInteractablesDLC4 = "RoR2/DLC4/dccsAncientLoftInteractablesDLC4.asset";

	public static string dccsAncientLoftMonstersDLC4 = "RoR2/DLC4/dccsAncientLoftMonstersDLC4.asset";

	public static string dccsArenaMonstersDLC4 = "RoR2/DLC4/dccsArenaMonstersDLC4.asset";

	public static string dccsBlackBeachInteractablesDLC4 = "RoR2/DLC4/dccsBlackBeachInteractablesDLC4.asset";

	/// <summary>
	/// The champrush folder holds 13 "AdditionalBosses" entries and 13 "Fam" entries, sharing the
	/// same 13 boss names. Four Fam entries also have a DLC-suffixed variant.
	/// </summary>
	public static string dccsChampRushAdditionalBossesBeetleQueen = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesBeetleQueen.asset";

	public static string dccsChampRushAdditionalBossesBigMush = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesBigMush.asset";

	public static string dccsChampRushAdditionalBossesClayBoss = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesClayBoss.asset";

	public static string dccsChampRushAdditionalBossesGrandparent = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesGrandparent.asset";

	public static string dccsChampRushAdditionalBossesGravekeeper = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesGravekeeper.asset";

	public static string dccsChampRushAdditionalBossesImpBoss = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesImpBoss.asset";

	public static string dccsChampRushAdditionalBossesMagmaWorm = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesMagmaWorm.asset";

	public static string dccsChampRushAdditionalBossesMegaConstruct = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesMegaConstruct.asset";

	public static string dccsChampRushAdditionalBossesRoboBallBoss = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesRoboBallBoss.asset";

	public static string dccsChampRushAdditionalBossesTitan = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesTitan.asset";

	public static string dccsChampRushAdditionalBossesTotem = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesTotem.asset";

	public static string dccsChampRushAdditionalBossesVagrant = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesVagrant.asset";

	public static string dccsChampRushAdditionalBossesVoidMegaCrab = "RoR2/DLC4/champrush/dccsChampRushAdditionalBossesVoidMegaCrab.asset";

	public static string dccsChampRushBeetleQueenFam = "RoR2/DLC4/champrush/dccsChampRushBeetleQueenFam.asset";

	public static string dccsChampRushBigMushFam = "RoR2/DLC4/champrush/dccsChampRushBigMushFam.asset";

	public static string dccsChampRushClayBossFam = "RoR2/DLC4/champrush/dccsChampRushClayBossFam.asset";

	public static string dccsChampRushClayBossFamDLC1 = "RoR2/DLC4/champrush/dccsChampRushClayBossFamDLC1.asset";

	/// <summary>
	/// The file spells "GrandParent" with a capital P, while the AdditionalBosses entry above
	/// spells "Grandparent". Each field follows its own file, so the two spellings coexist.
	/// </summary>
	public static string dccsChampRushGrandParentFam = "RoR2/DLC4/champrush/dccsChampRushGrandParentFam.asset";

	public static string dccsChampRushGrandParentFamDLC2 = "RoR2/DLC4/champrush/dccsChampRushGrandParentFamDLC2.asset";

	public static string dccsChampRushGravekeeperFam = "RoR2/DLC4/champrush/dccsChampRushGravekeeperFam.asset";

	public static string dccsChampRushImpBossFam = "RoR2/DLC4/champrush/dccsChampRushImpBossFam.asset";

	/// <summary>
	/// The Interactables entry sits among the Fam entries because the champrush block is in
	/// file-name order: "Interactables" sorts between "ImpBossFam" and "MagmaWormFam".
	/// </summary>
	public static string dccsChampRushInteractables = "RoR2/DLC4/champrush/dccsChampRushInteractables.asset";

	public static string dccsChampRushMagmaWormFam = "RoR2/DLC4/champrush/dccsChampRushMagmaWormFam.asset";

	public static string dccsChampRushMegaConstructFam = "RoR2/DLC4/champrush/dccsChampRushMegaConstructFam.asset";

	public static string dccsChampRushMonsters = "RoR2/DLC4/champrush/dccsChampRushMonsters.asset";

	public static string dccsChampRushRoboBallBossFam = "RoR2/DLC4/champrush/dccsChampRushRoboBallBossFam.asset";

	public static string dccsChampRushRoboBallBossFamDLC3 = "RoR2/DLC4/champrush/dccsChampRushRoboBallBossFamDLC3.asset";

	public static string dccsChampRushTitanFam = "RoR2/DLC4/champrush/dccsChampRushTitanFam.asset";

	public static string dccsChampRushTitanFamDLC2 = "RoR2/DLC4/champrush/dccsChampRushTitanFamDLC2.asset";

	public static string dccsChampRushTotemFam = "RoR2/DLC4/champrush/dccsChampRushTotemFam.asset";

	public static string dccsChampRushVagrantFam = "RoR2/DLC4/champrush/dccsChampRushVagrantFam.asset";

	public static string dccsChampRushVoidMegaCrabFam = "RoR2/DLC4/champrush/dccsChampRushVoidMegaCrabFam.asset";

	/// <summary>
	/// This DLC4 entry capitalizes "ConduitCanyon", while the DLC3 entries spell "Conduitcanyon".
	/// Finding every conduit canyon variant needs a case-insensitive search.
	/// </summary>
	public static string dccsConduitCanyonInteractablesDLC4 = "RoR2/DLC4/dccsConduitCanyonInteractablesDLC4.asset";

	public static string dccsDampCaveInteractablesDLC4 = "RoR2/DLC4/dccsDampCaveInteractablesDLC4.asset";

	public static string dccsDampCaveMonstersDLC4 = "RoR2/DLC4/dccsDampCaveMonstersDLC4.asset";

	public static string dccsFoggySwampInteractablesDLC4 = "RoR2/DLC4/dccsFoggySwampInteractablesDLC4.asset";

	public static string dccsFoggySwampMonstersDLC4 = "RoR2/DLC4/dccsFoggySwampMonstersDLC4.asset";

	public static string dccsFrozenWallInteractablesDLC4 = "RoR2/DLC4/dccsFrozenWallInteractablesDLC4.asset";

	/// <summary>
	/// The fungal folder carries interactable variants DLC1 through DLC3 but only a DLC2 monster
	/// variant. Stages differ in which variants exist, and nothing here fills in the missing ones.
	/// </summary>
	public static string dccsFungalInteractables = "RoR2/DLC4/fungal/dccsFungalInteractables.asset";

	public static string dccsFungalInteractablesDLC1 = "RoR2/DLC4/fungal/dccsFungalInteractablesDLC1.asset";

	public static string dccsFungalInteractablesDLC2 = "RoR2/DLC4/fungal/dccsFungalInteractablesDLC2.asset";

	public static string dccsFungalInteractablesDLC3 = "RoR2/DLC4/fungal/dccsFungalInteractablesDLC3.asset";

	public static string dccsFungalMonsters = "RoR2/DLC4/fungal/dccsFungalMonsters.asset";

	public static string dccsFungalMonstersDLC2 = "RoR2/DLC4/fungal/dccsFungalMonstersDLC2.asset";

	public static string dccsGolemplainsInteractablesDLC4 = "RoR2/DLC4/dccsGolemplainsInteractablesDLC4.asset";

	public static string dccsGooLakeInteractablesDLC4 = "RoR2/DLC4/dccsGooLakeInteractablesDLC4.asset";

	public static string dccsHabitatInteractablesDLC4 = "RoR2/DLC4/dccsHabitatInteractablesDLC4.asset";

	public static string dccsHabitatMonstersDLC4 = "RoR2/DLC4/dccsHabitatMonstersDLC4.asset";

	public static string dccsHabitatfallMonstersDLC4 = "RoR2/DLC4/dccsHabitatfallMonstersDLC4.asset";

	public static string dccsHelminthRoostInteractablesDLC4 = "RoR2/DLC4/dccsHelminthRoostInteractablesDLC4.asset";

	public static string dccsHelminthRoostMonstersDLC4 = "RoR2/DLC4/dccsHelminthRoostMonstersDLC4.asset";

	public static string dccsIronalluviumInteractablesDLC4 = "RoR2/DLC4/dccsIronalluviumInteractablesDLC4.asset";

	public static string dccsLakesInteractablesDLC4 = "RoR2/DLC4/dccsLakesInteractablesDLC4.asset";

	public static string dccsLakesMonstersDLC4 = "RoR2/DLC4/dccsLakesMonstersDLC4.asset";

	public static string dccsLakesnightInteractablesDLC4 = "RoR2/DLC4/dccsLakesnightInteractablesDLC4.asset";

	public static string dccsLakesnightMonstersDLC4 = "RoR2/DLC4/dccsLakesnightMonstersDLC4.asset";

	public static string dccsLemurianTempleInteractablesDLC4 = "RoR2/DLC4/dccsLemurianTempleInteractablesDLC4.asset";

	public static string dccsMireInteractables = "RoR2/DLC4/mire/dccsMireInteractables.asset";

	public static string dccsMireInteractablesDLC1 = "RoR2/DLC4/mire/dccsMireInteractablesDLC1.asset";

	public static string dccsMireInteractablesDLC2 = "RoR2/DLC4/mire/dccsMireInteractablesDLC2.asset";

	public static string dccsMireInteractablesDLC3 = "RoR2/DLC4/mire/dccsMireInteractablesDLC3.asset";

	public static string dccsMireMonsters = "RoR2/DLC4/mire/dccsMireMonsters.asset";

	public static string dccsNestInteractablesDLC4 = "RoR2/DLC4/dccsNestInteractablesDLC4.asset";

	public static string dccsRepurposedcraterInteractablesDLC4 = "RoR2/DLC4/dccsRepurposedcraterInteractablesDLC4.asset";

	public static string dccsRootJungleInteractablesDLC4 = "RoR2/DLC4/dccsRootJungleInteractablesDLC4.asset";

	public static string dccsRootJungleMonstersDLC4 = "RoR2/DLC4/dccsRootJungleMonstersDLC4.asset";

	public static string dccsSanctumInteractables = "RoR2/DLC4/sanctum/dccsSanctumInteractables.asset";

	public static string dccsSanctumInteractablesDLC1 = "RoR2/DLC4/sanctum/dccsSanctumInteractablesDLC1.asset";

	public static string dccsSanctumInteractablesDLC2 = "RoR2/DLC4/sanctum/dccsSanctumInteractablesDLC2.asset";

	public static string dccsSanctumInteractablesDLC3 = "RoR2/DLC4/sanctum/dccsSanctumInteractablesDLC3.asset";

	public static string dccsSanctumMonsters = "RoR2/DLC4/sanctum/dccsSanctumMonsters.asset";

	public static string dccsSanctumMonstersDLC1 = "RoR2/DLC4/sanctum/dccsSanctumMonstersDLC1.asset";

	public static string dccsSanctumMonstersDLC3 = "RoR2/DLC4/sanctum/dccsSanctumMonstersDLC3.asset";

	public static string dccsShipgraveyardInteractablesDLC4 = "RoR2/DLC4/dccsShipgraveyardInteractablesDLC4.asset";

	public static string dccsSkyMeadowInteractablesDLC4 = "RoR2/DLC4/dccsSkyMeadowInteractablesDLC4.asset";

	public static string dccsSnowyForestInteractablesDLC4 = "RoR2/DLC4/dccsSnowyForestInteractablesDLC4.asset";

	public static string dccsSulfurPoolsInteractablesDLC4 = "RoR2/DLC4/dccsSulfurPoolsInteractablesDLC4.asset";

	/// <summary>
	/// Sadism entries nest one level deeper, under "sadism/sad1". Among the money variants,
	/// "dccsSad1InteractablesMoney" has no underscore while "dccsSad1Monsters_Money" has one, yet
	/// both fields end in "Money".
	/// </summary>
	public static string dccsSad1Interactables = "RoR2/DLC4/sadism/sad1/dccsSad1Interactables.asset";

	public static string dccsSad1Monsters = "RoR2/DLC4/sadism/sad1/dccsSad1Monsters.asset";

	public static string dccsSad1MonstersBreakTheTargets = "RoR2/DLC4/sadism/sad1/dccsSad1Monsters_BreakTheTargets.asset";

	public static string dccsSad1InteractablesMoney = "RoR2/DLC4/sadism/sad1/dccsSad1InteractablesMoney.asset";

	public static string dccsSad1MonstersMoney = "RoR2/DLC4/sadism/sad1/dccsSad1Monsters_Money.asset";

	public static string dccsSad1ChestsOnly = "RoR2/DLC4/sadism/sad1/dccsSad1ChestsOnly.asset";

	public static string dccsSad1InteractablesOpenChests = "RoR2/DLC4/sadism/sad1/dccsSad1Interactables_OpenChests.asset";

	public static string dccsSad1MonstersOpenChests = "RoR2/DLC4/sadism/sad1/dccsSad1Monsters_OpenChests.asset";

	public static string dccsSoul1Interactables = "RoR2/DLC4/soul/soul1/dccsSoul1Interactables.asset";

	public static string dccsSoul1Monsters = "RoR2/DLC4/soul/soul1/dccsSoul1Monsters.asset";

	/// <summary>
	/// This entry and every survival entry down to dccsSurvMonstersUmbra share the "survival/surv2"
	/// folder. Moving those files means editing each of these strings.
	/// </summary>
	public static string dccsSurv1Interactables = "RoR2/DLC4/survival/surv2/dccsSurv1Interactables.asset";

	public static string dccsSurv1Monsters = "RoR2/DLC4/survival/surv2/dccsSurv1Monsters.asset";

	/// <summary>
	/// This entry starts with "dp" rather than "dccs". The class holds whatever paths it lists and
	/// checks no prefix or asset type, so no asset type can be assumed from membership in this
	/// class.
	/// </summary>
	public static string dpSurvGroundedMonsters = "RoR2/DLC4/survival/surv2/dpSurvGroundedMonsters.asset";

	/// <summary>
	/// The survival variants come in Interactables and Monsters pairs per suffix: MonstersOffMap,
	/// ProcCity and Umbra. ProcCity also has a DLC1 interactables variant. Each file uses an
	/// underscore before its suffix, and each field drops it.
	/// </summary>
	public static string dccsSurvInteractablesMonstersOffMap = "RoR2/DLC4/survival/surv2/dccsSurvInteractables_MonstersOffMap.asset";

	public static string dccsSurvMonstersMonstersOffMap = "RoR2/DLC4/survival/surv2/dccsSurvMonsters_MonstersOffMap.asset";

	public static string dccsSurvInteractablesProcCity = "RoR2/DLC4/survival/surv2/dccsSurvInteractables_ProcCity.asset";

	public static string dccsSurvInteractablesDLC1ProcCity = "RoR2/DLC4/survival/surv2/dccsSurvInteractablesDLC1_ProcCity.asset";

	public static string dccsSurvMonstersProcCity = "RoR2/DLC4/survival/surv2/dccsSurvMonsters_ProcCity.asset";

	public static string dccsSurvInteractablesUmbra = "RoR2/DLC4/survival/surv2/dccsSurvInteractables_Umbra.asset";

	public static string dccsSurvMonstersUmbra = "RoR2/DLC4/survival/surv2/dccsSurvMonsters_Umbra.asset";

	public static string dccsVillageInteractablesDLC4 = "RoR2/DLC4/dccsVillageInteractablesDLC4.asset";

	public static string dccsVillageNightInteractablesDLC4 = "RoR2/DLC4/dccsVillageNightInteractablesDLC4.asset";

	public static string dccsWispGraveyardInteractablesDLC4 = "RoR2/DLC4/dccsWispGraveyardInteractablesDLC4.asset";

	public static string dccsWispGraveyardMonstersDLC4 = "RoR2/DLC4/dccsWispGraveyardMonstersDLC4.asset";

	/// <summary>
	/// The testing scene entries sit under their own root, "testingscene", outside the Base and DLC
	/// folders, and follow the Interactables and Monsters pair pattern.
	/// </summary>
	public static string dccsTestingsceneInteractables = "RoR2/testingscene/dccsTestingsceneInteractables.asset";

	public static string dccsTestingsceneMonsters = "RoR2/testingscene/dccsTestingsceneMonsters.asset";

	/// <summary>
	/// This last entry lives under "Junk_DLC4/Wake", while the other Wake entries use "DLC4/Wake".
	/// The field name gives no hint of the folder, so the path string is the only record of where
	/// this file sits.
	/// </summary>
	public static string dccsWakeMonsters = "RoR2/Junk_DLC4/Wake/dccsWakeMonsters.asset";
}
