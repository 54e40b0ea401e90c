/*
 * Adjusts three related bodies. The gip and geep bodies get new base and per-level damage, and all
 * three bodies have their regeneration set to zero at both base and per level.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class Guplings
    {
        public Guplings()
        {
            CharacterBody gipBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GipBody).GetComponent<CharacterBody>();
            // Per-level damage is a fifth of base here and for geep, e.g. 5 base with 1 per level,
            // and 8 base with 1.6 per level.
            gipBody.baseDamage = 5f;
            gipBody.levelDamage = 1f;
            gipBody.baseRegen = 0f;
            gipBody.levelRegen = 0f;

            CharacterBody geepBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GeepBody).GetComponent<CharacterBody>();
            geepBody.baseDamage = 8f;
            geepBody.levelDamage = 1.6f;
            geepBody.baseRegen = 0f;
            geepBody.levelRegen = 0f;

            CharacterBody gupBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GupBody).GetComponent<CharacterBody>();
            gupBody.baseRegen = 0f;
            gupBody.levelRegen = 0f;
        }
    }
}
