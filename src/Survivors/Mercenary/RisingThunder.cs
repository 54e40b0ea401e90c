/*
 * Edits the Uppercut skill: suffixes its description token, keeps sprint on activation, sets
 * baseDamageCoefficient on its state asset to 6.5, and hooks Uppercut.FixedUpdate to damp how much
 * movement speed counts.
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
    public class RisingThunder
    {
        public RisingThunder()
        {
            var baseSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MercBodyUppercut);
            baseSkill.skillDescriptionToken += "_REFINERY";
            baseSkill.cancelSprintingOnActivation = false;
            // Replaces any existing keyword list with the single agile token.
            baseSkill.keywordTokens = new string[] { "KEYWORD_AGILE" };
            TordetroUtils.SetAddressableEntityStateField("RoR2/Base/Merc/EntityStates.Merc.Uppercut.asset", "baseDamageCoefficient", "6.5");
            IL.EntityStates.Merc.Uppercut.FixedUpdate += ReducedSpeedScaling;
        }
        private static void ReducedSpeedScaling(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // After the first load of moveSpeedStat, the delegate swaps the value for 3 + 0.4 ×
            // speed: a speed of 7 becomes 5.8 and 10 becomes 7. With no match only an error is
            // logged and FixedUpdate stays as it was.
            if (c.TryGotoNext(MoveType.After, (x) => x.MatchLdfld<BaseState>("moveSpeedStat")))
                c.EmitDelegate<Func<float, float>>((speed) =>
                {
                    return 3 + (0.4f * speed);
                });
            else
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Mercenary.RisingThunder: ReducedSpeedScaling hook failed");
        }
    }
}
