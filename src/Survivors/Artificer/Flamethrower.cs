/*
 * Retunes the Mage flamethrower state with string-valued field writes: 100 ignite chance, 32 max
 * distance and 2.5 radius. It also enlarges the flamethrower effect prefab.
 */
using RainstormRefinery.Utils;
using UnityEngine;

namespace RainstormRefinery.Survivors.Artificer
{
    public class Flamethrower
    {
        public Flamethrower()
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.Weapon.Flamethrower.asset", 
                "ignitePercentChance", "100");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.Weapon.Flamethrower.asset", 
                "maxDistance", "32");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.Weapon.Flamethrower.asset", 
                "radius", "2.5");
            // *= multiplies the current scale, so constructing this class twice compounds it: 1.2
            // × 1.2 = 1.44.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageFlamethrowerEffect).transform.localScale *= 1.2f;
        }
    }
}
