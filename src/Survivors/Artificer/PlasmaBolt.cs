using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Artificer
{
    public class PlasmaBolt
    {
        public PlasmaBolt()
        {
            GetAssetPaths.Load<SteppedSkillDef>(AssetLibrary.SteppedSkillDef.MageBodyFireLightningBolt)
                .skillDescriptionToken += "_REFINERY";

            // Set on the shared state asset, so every bolt uses 3.2.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.Weapon.FireLightningBolt.asset", 
                "damageCoefficient", "3.2");
        }
    }
}
