/*
 * Edits the Whirlwind skill: suffixes its description token, keeps sprint on activation, makes
 * KEYWORD_AGILE its only keyword, sets baseDamageCoefficient to 2.5 and hooks
 * WhirlwindBase.FixedUpdate.
 */
using System;
using EntityStates;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;

namespace RainstormRefinery.Survivors.Mercenary
{
    public class Whirlwind
    {
        public Whirlwind()
        {
            var baseSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MercBodyWhirlwind);
            baseSkill.skillDescriptionToken += "_REFINERY";
            baseSkill.cancelSprintingOnActivation = false;
            baseSkill.keywordTokens = new string[] { "KEYWORD_AGILE" };
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Merc/EntityStates.Merc.WhirlwindBase.asset", "baseDamageCoefficient", "2.5");
            IL.EntityStates.Merc.WhirlwindBase.FixedUpdate += ReducedSpeedScaling;
        }
        private static void ReducedSpeedScaling(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Only the first moveSpeedStat load is rewritten: the value on the stack becomes 3 +
            // 0.4 × speed, so 5 stays 5 and 12 becomes 7.8. Below a speed of 5 the result is
            // larger than the input, above it smaller. A failed match only logs an error.
            if (c.TryGotoNext(MoveType.After, (x) => x.MatchLdfld<BaseState>("moveSpeedStat")))
                c.EmitDelegate<Func<float, float>>((speed) =>
                {
                    return 3 + (0.4f * speed);
                });
            else
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Mercenary.Whirlwind: ReducedSpeedScaling hook failed");
        }
    }
}
