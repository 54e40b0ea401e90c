/*
 * Sets the Mini Mushroom's health to 360 plus 108 per level and removes its health regeneration.
 */
using RainstormRefinery.Utils;
using RoR2;
using System.Runtime.CompilerServices;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class MiniMushroom
    {
        public MiniMushroom()
        {
            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MiniMushroomBody).GetComponent<CharacterBody>();

            body.baseMaxHealth = 360f;
            body.levelMaxHealth = 108f;
            body.baseRegen = 0f;
            body.levelRegen = 0f;
        }
    }
}
