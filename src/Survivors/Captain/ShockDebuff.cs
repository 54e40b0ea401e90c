/*
 * Replaces the Captain tazer's keyword tokens with a single refined shocking keyword. It also
 * writes 0.3 to ShockState's healthFractionToForceExit field, which applies wherever that state is
 * entered.
 */
using UnityEngine;
using RoR2;
using RainstormRefinery.Utils;
using RoR2.Skills;
using EntityStates;

namespace RainstormRefinery.Survivors.Captain
{
    public class ShockDebuff
    {
        public ShockDebuff()
        {
            SkillDef tazerSkilldef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CaptainTazer);
            tazerSkilldef.keywordTokens = new string[] { "KEYWORD_SHOCKING_REFINERY" };

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Common/EntityStates.ShockState.asset", "healthFractionToForceExit", "0.3");
        }
    }
}
