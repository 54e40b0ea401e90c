using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Difficulty
{
    /// <summary>
    /// The ambient level that monsters spawn at keeps rising with the difficulty coefficient
    /// instead of stopping at the game's level cap.
    /// </summary>
    public static class MonsterLevelUncapped
    {
        public static void UncapMonsterLevels()
        {
            IL.RoR2.Run.RecalculateDifficultyCoefficentInternal += RemoveAmbientLevelCap;
        }

        private static void RemoveAmbientLevelCap(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(x => x.MatchLdsfld<Run>("ambientLevelCap")))
            {
                Debug.LogError("RainstormRefinery.Difficulty.MonsterLevelUncapped: RemoveAmbientLevelCap hook failed");
                return;
            }
            // The cap that the ambient level is clamped to is replaced by the largest int.
            c.Remove();
            c.Emit(OpCodes.Ldc_I4, int.MaxValue);
        }
    }
}
