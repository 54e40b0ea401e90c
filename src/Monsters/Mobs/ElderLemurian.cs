/*
 * Makes the elder lemurian cost 125 director credits and removes its natural health regeneration
 * by zeroing both the base and per-level regen on the body prefab.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class ElderLemurian
    {
        public ElderLemurian()
        {
            CharacterSpawnCard lemurianBruiser = GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscLemurianBruiser);
            lemurianBruiser.directorCreditCost = 125;

            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LemurianBruiserBody).GetComponent<CharacterBody>();
            body.baseRegen = 0f;
            body.levelRegen = 0f;
        }
    }
}
