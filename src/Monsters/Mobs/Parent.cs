/*
 * Raises the Parent's health to 700 base plus 210 per level.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class Parent
    {
        public Parent()
        {
            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ParentBody).GetComponent<CharacterBody>();
            body.baseMaxHealth = 700f;
            body.levelMaxHealth = 210f;
        }
    }
}
