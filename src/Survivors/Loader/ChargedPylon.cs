/*
 * Loads the ThrowPylon skill definition and clears its isCombatSkill flag; nothing else changes.
 */
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;
namespace RainstormRefinery.Survivors.Loader
{
    public class ChargedPylon
    {
        public ChargedPylon()
        {
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ThrowPylon).isCombatSkill = false;
        }
    }
}
