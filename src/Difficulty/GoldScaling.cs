using RoR2;
using UnityEngine;

namespace RainstormRefinery.Difficulty
{
    /// <summary>
    /// Gold dropped by killed enemies is multiplied by 1.2 / difficultyCoefficient^0.5: 1.2× at
    /// the start of a run, 0.6× at coefficient 4 and 0.3× at coefficient 16.
    /// </summary>
    public static class GoldScaling
    {
        public static bool enabled = true;
        const float baseGoldMultiplier = 1.2f;
        const float goldFalloffExponent = 0.5f;

        public static void ReducedGoldScaling()
        {
            if (!enabled) return;

            On.RoR2.DeathRewards.OnKilledServer += DeathRewards_OnKilledServer;
        }

        private static void DeathRewards_OnKilledServer(On.RoR2.DeathRewards.orig_OnKilledServer orig, DeathRewards self, DamageReport damageReport)
        {
            // The reward is scaled before the original hands it out. A paying kill keeps at least 1 gold.
            if (Run.instance && self.goldReward > 0)
            {
                float multiplier = baseGoldMultiplier / Mathf.Pow(Mathf.Max(1f, Run.instance.difficultyCoefficient), goldFalloffExponent);
                self.goldReward = (uint)Mathf.Max(1f, self.goldReward * multiplier);
            }
            orig(self, damageReport);
        }
    }
}
