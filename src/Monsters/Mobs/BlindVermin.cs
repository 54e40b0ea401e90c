/*
 * Makes the vermin hit harder and move faster. The body prefab gets new base and per-level damage
 * and health plus a base speed of 12, and the tongue lash state's damage coefficient becomes 1.8.
 */
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Monsters.Mobs
{
    public class BlindVermin
    {
        public BlindVermin()
        {
            CharacterBody verminBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.VerminBody).GetComponent<CharacterBody>();
            verminBody.baseDamage = 12f;
            verminBody.levelDamage = 2.4f;
            verminBody.baseMaxHealth = 100f;
            verminBody.levelMaxHealth = 30f;
            verminBody.baseMoveSpeed = 12f;

            SneedUtils.SetAddressableEntityStateField(
                "RoR2/DLC1/Vermin/EntityStates.Vermin.Weapon.TongueLash.asset"
                , "damageCoefficient"
                , "1.8"
            );
        }
    }
}
