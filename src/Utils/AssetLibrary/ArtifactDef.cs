/*
 * Maps readable names to asset path strings rooted at "RoR2/" and ending in ".asset". There is no
 * logic here, so callers read a field and pass the string on. The fields are neither const nor
 * readonly, so any code can reassign one and every later read sees the change.
 */
namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class ArtifactDef
    {
        public static string Bomb = "RoR2/Base/Bomb/Bomb.asset";

        public static string Command = "RoR2/Base/Command/Command.asset";

        public static string EliteOnly = "RoR2/Base/EliteOnly/EliteOnly.asset";

        public static string Enigma = "RoR2/Base/Enigma/Enigma.asset";

        public static string FriendlyFire = "RoR2/Base/FriendlyFire/FriendlyFire.asset";

        public static string Glass = "RoR2/Base/Glass/Glass.asset";

        public static string MixEnemy = "RoR2/Base/MixEnemy/MixEnemy.asset";

        public static string MonsterTeamGainsItems = "RoR2/Base/MonsterTeamGainsItems/MonsterTeamGainsItems.asset";

        public static string RandomSurvivorOnRespawn = "RoR2/Base/RandomSurvivorOnRespawn/RandomSurvivorOnRespawn.asset";

        public static string Sacrifice = "RoR2/Base/Sacrifice/Sacrifice.asset";

        public static string ShadowClone = "RoR2/Base/ShadowClone/ShadowClone.asset";

        public static string SingleMonsterType = "RoR2/Base/SingleMonsterType/SingleMonsterType.asset";

        public static string Swarms = "RoR2/Base/Swarms/Swarms.asset";

        public static string TeamDeath = "RoR2/Base/TeamDeath/TeamDeath.asset";

        public static string WeakAssKnees = "RoR2/Base/WeakAssKnees/WeakAssKnees.asset";

        public static string WispOnDeath = "RoR2/Base/WispOnDeath/WispOnDeath.asset";

        /// <summary>
        /// The sixteen Base entries above repeat the name as their folder (Base/Bomb/Bomb.asset).
        /// The CU8, DLC2 and DLC3 entries sit directly under their group folder instead, so a path
        /// can't be built from the name alone.
        /// </summary>
        public static string Delusion = "RoR2/CU8/Delusion.asset";

        public static string Devotion = "RoR2/CU8/Devotion.asset";

        public static string Rebirth = "RoR2/DLC2/Rebirth.asset";

        public static string Prestige = "RoR2/DLC3/Prestige.asset";

    }
}
