/*
 * Makes the Trespass blink scale with movement speed by rewriting VoidBlinkBase.GetVelocity. It
 * also shortens the upward blink, sets its speed coefficient, and marks the downward blink skill
 * as not a combat skill.
 */
using EntityStates;
using EntityStates.VoidSurvivor.Weapon;
using EntityStates.VoidSurvivor;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using RainstormRefinery.Survivors.VoidFiend;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System;
using UnityEngine;

namespace RainstormRefinery.Survivors.VoidFiend
{
    public class Trespass
    {
        public Trespass()
        {
            IL.EntityStates.VoidSurvivor.VoidBlinkBase.GetVelocity += ViendUtilitySpeedScaling;
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.VoidBlinkBase+VoidBlinkUp.asset", "duration", "0.7");
            TordetroUtils.SetAddressableEntityStateField("RoR2/DLC1/VoidSurvivor/EntityStates.VoidSurvivor.VoidBlinkBase+VoidBlinkUp.asset", "speedCoefficient", "2.5");
            //i don't get why this skill isn't a combatskill when its decreasing interval is 85%
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.VoidBlinkDown).isCombatSkill = false;
        }

        private static void ViendUtilitySpeedScaling(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // After the first load of local 0 and one more instruction, the delegate multiplies
            // the float on the stack by the full moveSpeedStat.
            if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchLdloc(0)))
            {
                Debug.LogError("RainstormRefinery.Survivors.Viend.Trespass: ViendUtilitySpeedScaling hook failed");
                return;
            }

            c.Index++;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate< Func<float, VoidBlinkBase, float>>((baseSpeed, self) =>
            {
                return baseSpeed * self.moveSpeedStat;
            });

            // The second site gets a milder factor of 4 plus 0.15 per point of move speed, so at
            // moveSpeedStat 7 the value is multiplied by 5.05.
            c.TryGotoNext(MoveType.After,
                    x => x.MatchLdloc(0));

            c.Index++;
            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate< Func<float, VoidBlinkBase, float>>((baseSpeed, self) =>
            {
                return baseSpeed * (4 + 0.15f * self.moveSpeedStat);
            });

            //disable speed bonus of utility as we convert it into 100% for q and 15% for e
            c.TryGotoNext(MoveType.After,
                    x => x.MatchLdfld<EntityStates.BaseState>("moveSpeedStat"));
            // The next moveSpeedStat field load is swapped for 1, so the method's own speed
            // scaling does not stack on the factors added above.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 1f);
        }
    }
}
