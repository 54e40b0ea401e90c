/*
 * Rebalances the vulture once, at construction. It edits the shared body prefab's base and
 * per-level damage and health, then sets the windblade attack's damage coefficient in that state's
 * config asset.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class AlloyVulture
    {
        public AlloyVulture()
        {
            CharacterBody vultureBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.VultureBody).GetComponent<CharacterBody>();
            vultureBody.baseDamage = 12f;
            vultureBody.levelDamage = 2.4f;
            vultureBody.baseMaxHealth = 200f;
            vultureBody.levelMaxHealth = 60f;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Vulture/EntityStates.Vulture.Weapon.FireWindblade.asset", "damageCoefficient", "3");
        }
    }
}
