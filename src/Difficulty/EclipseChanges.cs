using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Difficulty
{
    /// <summary>
    /// Eclipse 1 no longer starts allies at half health. In its place, monsters attack 20% faster
    /// from Eclipse 1 upwards.
    /// </summary>
    public class EclipseChanges
    {
        public static bool enabled = true;
        const float eclipseMonsterAttackSpeed = 0.2f;

        public EclipseChanges()
        {
            if (!enabled) return;

            IL.RoR2.CharacterMaster.OnBodyStart += RemoveStartingHealthPenalty;
            SharedHooks.Handle_GetStatCoefficients_Actions += EclipseMonsterAttackSpeed;
        }

        private static void RemoveStartingHealthPenalty(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(x => x.MatchLdcI4((int)DifficultyIndex.Eclipse1)))
            {
                Debug.LogError("RainstormRefinery.Difficulty.EclipseChanges: RemoveStartingHealthPenalty hook failed");
                return;
            }
            // The selected difficulty is compared against a level no run reaches, so the halved
            // starting health never applies.
            c.Remove();
            c.Emit(OpCodes.Ldc_I4, int.MaxValue);
        }

        private static void EclipseMonsterAttackSpeed(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args, Inventory inventory)
        {
            if (Run.instance && Run.instance.selectedDifficulty >= DifficultyIndex.Eclipse1 && sender.teamComponent.teamIndex == TeamIndex.Monster)
            {
                args.attackSpeedMultAdd += eclipseMonsterAttackSpeed;
            }
        }
    }
}
