/*
 * Edits the lunar special replacement assets in place: the skill's keyword list becomes a single
 * token, and the detonation charge buff loses its flags.
 */
using R2API;
using R2API.Utils;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using UnityEngine.Networking;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using EntityStates;
using System;
using rail = RainstormRefinery.RainstormRefinery;
using static UnityEngine.UI.GridLayoutGroup;

namespace RainstormRefinery.Survivors.Heretic
{
    public class Ruin
    {
        public Ruin()
        {
            LunarDetonatorSkill lunarSpecial = Addressables.LoadAssetAsync<LunarDetonatorSkill>("RoR2/Base/LunarSkillReplacements/LunarDetonatorSpecialReplacement.asset").WaitForCompletion();
            lunarSpecial.keywordTokens = new string[]
            {
                "HERETIC_SPECIAL_LUNAR_UPGRADE_DESCRIPTION"
            };

            // Assigning None clears every flag the buff def carried, not just one.
            GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdLunarDetonationCharge).flags = BuffDef.Flags.None;
        }
    }
}
