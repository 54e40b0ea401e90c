/*
 * Appends _REFINERY to the Eviscerate skill's description token and sets damageCoefficient on the
 * Merc Evis entity state asset to 1.3, passed as a string.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Mercenary
{
    public class Eviscerate
    {
        public Eviscerate()
        {
            var baseSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MercBodyEvis);
            baseSkill.skillDescriptionToken += "_REFINERY";
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Merc/EntityStates.Merc.Evis.asset", "damageCoefficient", "1.3");
        }
    }
}
