/*
 * Holds one path string, to the LunarDetonatorSpecialReplacement skill asset under
 * LunarSkillReplacements.
 */
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class LunarDetonatorSkill
    {
        public static string LunarDetonatorSpecialReplacement
            = "RoR2/Base/LunarSkillReplacements/LunarDetonatorSpecialReplacement.asset";
    }
}
