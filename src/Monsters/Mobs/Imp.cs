/*
 * Raises the Imp's health to 200 plus 60 per level with no regeneration, and retunes its Double
 * Slash state asset to a self force of 1500 and a proc coefficient of 0.8.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    internal class Imp
    {
        public Imp()
        {
            CharacterBody body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ImpBody).GetComponent<CharacterBody>();

            body.baseMaxHealth = 200f;
            body.levelMaxHealth = 60f;
            body.baseRegen = 0f;
            body.levelRegen = 0f;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Imp/EntityStates.ImpMonster.DoubleSlash.asset", "selfForce", "1500");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Imp/EntityStates.ImpMonster.DoubleSlash.asset", "procCoefficient", "0.8");

        }
    }
}
