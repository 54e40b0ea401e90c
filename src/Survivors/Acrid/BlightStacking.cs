/*
 * Changes Blight so that each new application pushes every existing Blight stack on the target up
 * to at least the new duration. It also lowers Blight's per-tick damage coefficient to 0.3 once
 * the DoT catalog has been built.
 */
using UnityEngine;
using RainstormRefinery.Utils;
using RoR2;

namespace RainstormRefinery.Survivors.Acrid
{
    public class BlightStacking
    {
        public BlightStacking()
        {
            GetAssetPaths.Load<RoR2.Skills.SkillDef>(AssetLibrary.SkillDef.CrocoPassiveBlight).skillDescriptionToken += "_REFINERY";

            On.RoR2.DotController.AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1 += BlightStackReset;
            // orig fills DotController.dotDefs, so the Blight entry can only be changed after it
            // returns.
            On.RoR2.DotController.InitDotCatalog += (orig) => {
                orig();
                DotController.dotDefs[(int)DotController.DotIndex.Blight].damageCoefficient = 0.3f;
            };
        }

        private void BlightStackReset(On.RoR2.DotController.orig_AddDot_GameObject_float_HurtBox_DotIndex_float_Nullable1_Nullable1_Nullable1 orig, DotController self, GameObject attackerObject, float duration, HurtBox hitHurtBox, DotController.DotIndex dotIndex, float damageMultiplier, uint? maxStacksFromAttacker, float? totalDamage, DotController.DotIndex? preUpgradeDotIndex)
        {
            // The original runs first, so the stack it just added is already in dotStackList and
            // the loop below handles it too.
            orig(self, attackerObject, duration, hitHurtBox, dotIndex, damageMultiplier, maxStacksFromAttacker, totalDamage, preUpgradeDotIndex);

            // The refresh runs only for Blight applications, and it only touches Blight entries,
            // so other DoTs on the same controller keep their timers.
            if (dotIndex == DotController.DotIndex.Blight)
            {
                for (int i = 0; i < self.dotStackList.Count; i++)
                {
                    if (self.dotStackList[i].dotIndex == DotController.DotIndex.Blight)
                    {
                        // Max never shortens a timer. For example, timers of 1.2 and 4 with a new
                        // duration of 3 become 3 and 4.
                        self.dotStackList[i].timer = Mathf.Max(self.dotStackList[i].timer, duration);
                    }
                }
            }
        }
    }
}
