using RainstormRefinery.Utils;
using static RainstormRefinery.Utils.GetAssetPaths;
using R2API;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Railgunner
{
    public class Supercharge
    {
        public Supercharge()
        {
            RailgunSkillDef m = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeSuper);
            m.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef f = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeSuper);
            f.skillDescriptionToken += "_REFINERY";

            // 32 is 3200% of base damage.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeSuper.asset", "damageCoefficient", "32");
            // Every entry into the Backpack.Offline state now uses a base duration of 3.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Backpack.Offline.asset", "baseDuration", "3");

            m.cancelSprintingOnActivation = false;
            // Charging no longer cancels sprint, and the cooldown waits until the skill ends.
            m.beginSkillCooldownOnSkillEnd = true;
        }
    }
}
