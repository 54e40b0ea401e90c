/*
 * Reworks Railgunner's Supercharge. The charge and fire skills get suffixed description tokens,
 * and the super shot's damage coefficient becomes 32. The backpack's Offline state lasts 3
 * seconds. Like Cryocharge, the charge skill no longer cancels sprint and starts its cooldown when
 * the skill ends.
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
    public class Supercharge
    {
        public Supercharge()
        {
            RailgunSkillDef chargeSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyChargeSnipeSuper);
            chargeSkillDef.skillDescriptionToken += "_REFINERY";

            RailgunSkillDef fireSkillDef = GetAssetPaths.Load<RailgunSkillDef>(AssetLibrary.RailgunSkillDef.RailgunnerBodyFireSnipeSuper);
            fireSkillDef.skillDescriptionToken += "_REFINERY";

            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Weapon.FireSnipeSuper.asset", "damageCoefficient", "32");
            // This edits the shared Offline backpack state asset, so every path into that state
            // uses the 3 second base duration.
            SetAddressableEntityStateField("RoR2/DLC1/Railgunner/EntityStates.Railgunner.Backpack.Offline.asset", "baseDuration", "3");

            chargeSkillDef.cancelSprintingOnActivation = false;
            chargeSkillDef.beginSkillCooldownOnSkillEnd = true;
        }
    }
}
