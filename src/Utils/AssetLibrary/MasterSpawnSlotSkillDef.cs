/*
 * Holds one path, for the SpawnMinorConstructs asset in RoR2/DLC1.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class MasterSpawnSlotSkillDef
    {
        public static string SpawnMinorConstructs = "RoR2/DLC1/MajorAndMinorConstruct/SpawnMinorConstructs.asset";
    }
}
