/*
 * Sets REX's sonic boom slow to last 6 seconds and marks the skill as non-combat.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using static RainstormRefinery.Utils.SneedUtils;

namespace RainstormRefinery.Survivors.Rex
{
    public class SonicBoom
    {
        public SonicBoom()
        {
            SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.Weapon.FireSonicBoom.asset", "slowDuration", "6");

            SkillDef sonicBoomSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.TreebotBodySonicBoom);
            sonicBoomSkill.isCombatSkill = false;
        }
    }
}
