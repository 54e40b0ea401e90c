/*
 * Edits the shared lunar primary replacement skill asset when constructed: its restock speed now
 * scales with attack speed at a 1x multiplier, and its description token and keyword list are
 * replaced.
 */
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using IL.RoR2;
using UnityEngine.Networking;
using On.RoR2;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using rail = RainstormRefinery.RainstormRefinery;

namespace RainstormRefinery.Survivors.Heretic
{
    internal class LunarPrimary
    {

        public LunarPrimary() // ahhhh rapidfire
        {
            // rapidfire on shot
            LunarPrimaryReplacementSkill lunarPrim = Addressables.LoadAssetAsync<LunarPrimaryReplacementSkill>("RoR2/Base/LunarSkillReplacements/LunarPrimaryReplacement.asset").WaitForCompletion();

            // Final rapidfire implementation - attackspeed stat buffs the restocking speed
            lunarPrim.attackSpeedBuffsRestockSpeed = true;
            lunarPrim.attackSpeedBuffsRestockSpeed_Multiplier = 1f;

            // modify description
            lunarPrim.skillDescriptionToken = "SKILL_LUNAR_PRIMARY_REPLACEMENT_DESCRIPTION_REFINERY";
            // Replaces the whole keyword array with these two tokens.
            lunarPrim.keywordTokens = new string[]
            {
                "HERETIC_PRIMARY_LUNAR_UPGRADE_DESCRIPTION",
                "KEYWORD_RAPID"
            };
        }
    }
}
