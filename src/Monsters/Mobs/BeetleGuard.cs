/*
 * Sets the director credit cost of both beetle guard spawn cards, the standard one and the sulfur
 * variant, to 35, so the two stay priced the same.
 */
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Monsters.Mobs
{
    public class BeetleGuard
    {
        public BeetleGuard()
        {
            CharacterSpawnCard beetleGuardSpawnCard = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscBeetleGuard);
            beetleGuardSpawnCard.directorCreditCost = 35;
            CharacterSpawnCard beetleGuardSulfurSpawnCard = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscBeetleGuardSulfur);
            beetleGuardSulfurSpawnCard.directorCreditCost = 35;
        }
    }
}
