/*
 * Raises the greater wisp's base health to 600 with 180 more per level, and its spawn card cost to
 * 100 director credits, by editing the loaded assets in place.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class GreaterWisp
    {
        public GreaterWisp()
        {
            CharacterBody greaterWispBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GreaterWispBody).GetComponent<CharacterBody>();
            greaterWispBody.baseMaxHealth = 600;
            greaterWispBody.levelMaxHealth = 180;
            CharacterSpawnCard greaterWisp = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscGreaterWisp);
            greaterWisp.directorCreditCost = 100;
        }
    }
}
