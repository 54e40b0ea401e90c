using RainstormRefinery.Utils;
using static RainstormRefinery.Utils.GetAssetPaths;
using R2API;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Railgunner
{
    public class Cryocharge
    { 
        public Cryocharge()
        {
            RailgunSkillDef m = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeCryo);
            m.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef r = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeCryo);
            r.skillDescriptionToken += "_REFINERY";
            // A coefficient of 16 is 1600% of base damage.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeCryo.asset", "damageCoefficient", "16");

            m.cancelSprintingOnActivation = false;
            // Charging no longer cancels sprint, and the cooldown waits until the skill ends
            // instead of starting on activation.
            m.beginSkillCooldownOnSkillEnd = true;
        }
    }
}
