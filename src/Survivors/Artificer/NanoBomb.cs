using RainstormRefinery.Utils;
using RoR2.Skills;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Survivors.Artificer
{
    public class NanoBomb
    {
        public NanoBomb()
        {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MageBodyNovaBomb).skillDescriptionToken += "_REFINERY";

            // The beam's hit list clears every 0.5 s, so the same target can be struck again after
            // that.
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageLightningBombProjectile).GetComponent<ProjectileProximityBeamController>()
                .listClearInterval = 0.5f;

            // Sets the minimum-charge damage coefficient to 6.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.Weapon.ThrowNovabomb.asset", 
                "minDamageCoefficient", "6");
        }
    }
}
