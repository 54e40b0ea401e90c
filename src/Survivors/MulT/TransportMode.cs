/*
 * Appends _REFINERY to the ToolbotDash description token and sets two fields on its entity state
 * asset, speedMultiplier to 2.5 and chargeDamageCoefficient to 3, both passed as strings.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.MulT
{
    public class TransportMode
    {
        public TransportMode()
        {
            SkillDef secondaryskill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ToolbotBodyToolbotDash);
            secondaryskill.skillDescriptionToken += "_REFINERY";
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Toolbot/EntityStates.Toolbot.ToolbotDash.asset", "speedMultiplier", "2.5");
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Toolbot/EntityStates.Toolbot.ToolbotDash.asset", "chargeDamageCoefficient", "3");
        }

    }
}
