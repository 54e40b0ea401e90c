/*
 * Appends _REFINERY to the Assaulter description token, sets damageCoefficient on the Assaulter2
 * state asset to 3.75, and clears isCombatSkill on both the Assaulter and Focused Assault skill
 * definitions.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Mercenary
{
    public class TripleDash
    {
        public TripleDash()
        {
            var baseSkill = GetAssetPaths.Load<MercDashSkillDef>(AssetLibrary.MercDashSkillDef.MercBodyAssaulter);
            baseSkill.skillDescriptionToken += "_REFINERY";
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Merc/EntityStates.Merc.Assaulter2.asset", "damageCoefficient", "3.75");
            baseSkill.isCombatSkill = false;
            var baseSkill2 = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MercBodyFocusedAssault); 
            baseSkill2.isCombatSkill = false;
        }
    }
}
