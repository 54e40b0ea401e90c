/*
 * Constructs each CrocoBody skill-change class so that each constructor applies its own asset
 * edits and hooks. It then edits the CrocoBody prefab's CharacterBody base damage and per-level
 * damage.
 */
using UnityEngine;
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Survivors.Acrid
{
    public class AcridRefined
    {
        public AcridRefined()
        {
            new BlightStacking();
            new RegenerationBuff();
            new Neurotoxin();
            new RavenousBite();
            new CuasticLeap();
            new FrenziedLeap();

            // This edits the shared prefab component, so every body instantiated from it
            // afterwards uses these values.
            CharacterBody acridBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CrocoBody).GetComponent<CharacterBody>();
            acridBody.baseDamage = 12f;
            // Must follow the baseDamage assignment: 12 × 0.2 gives 2.4 damage per level.
            acridBody.levelDamage = acridBody.baseDamage * 0.2f;
        }
    }
}
