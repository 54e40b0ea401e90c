/*
 * Raises the Lunar Exploder's health and damage by editing its body prefab. At level 3, max health
 * is 250 + 2 × 75 = 400.
 */
using EntityStates;
using HG;
using R2API;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Monsters.Mobs.Lunar
{
    public class LunarExploder
    {
        public LunarExploder()
        {
            CharacterBody lunarBomb = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarExploderBody).GetComponent<CharacterBody>();
            lunarBomb.baseMaxHealth = 250;
            lunarBomb.levelMaxHealth = 75;
            lunarBomb.baseDamage = 12f;
            lunarBomb.levelDamage = 2.4f;
        }

    }

}
