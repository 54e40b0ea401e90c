/*
 * Reworks Railgunner's Cryocharge. The charge and fire skills both get suffixed description
 * tokens, and the cryo shot's damage coefficient becomes 16. The charge skill also stops
 * cancelling sprint, and its cooldown starts only when the skill ends, not when it is activated.
 */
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
            RailgunSkillDef chargeSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeCryo);
            chargeSkillDef.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef fireSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeCryo);
            fireSkillDef.skillDescriptionToken += "_REFINERY";
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeCryo.asset", "damageCoefficient", "16");

            chargeSkillDef.cancelSprintingOnActivation = false;
            chargeSkillDef.beginSkillCooldownOnSkillEnd = true;
        }
    }
}
