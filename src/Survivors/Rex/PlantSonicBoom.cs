/*
 * Reworks REX's plant sonic boom utility. The skill becomes non-combat, costs 15% health, and
 * places targets at an ideal distance of 24. Two IL hooks do the rest: one tags the self-damage
 * from FirePlantSonicBoom with the skill health cost damage type. The other scales the knockback
 * computed in FireSonicBoom.OnEnter by each state's ideal distance divided by its max distance.
 */
using EntityStates.Treebot.Weapon;
using HG;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;
using static RainstormRefinery.Utils.GetAssetPaths;
using RoR2;
using R2API;

namespace RainstormRefinery.Survivors.Rex
{
    public class PlantSonicBoom
    {
        public PlantSonicBoom()
        {
            SkillDef plantSonicBoomSkill = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.TreebotBodyPlantSonicBoom);
            plantSonicBoomSkill.skillDescriptionToken += "_REFINERY";

            plantSonicBoomSkill.isCombatSkill = false;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.Weapon.FirePlantSonicBoom.asset", "healthCostFraction", "0.15");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Treebot/EntityStates.Treebot.Weapon.FirePlantSonicBoom.asset", "idealDistanceToPlaceTargets", "24");

            #region IL
            IL.EntityStates.Treebot.Weapon.FirePlantSonicBoom.OnEnter += UtilityHealthSacrifice;
            IL.EntityStates.Treebot.Weapon.FireSonicBoom.OnEnter += AllowVariableSonicBoomKnockback;
            #endregion
        }

        private static void UtilityHealthSacrifice(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<HealthComponent>(nameof(HealthComponent.TakeDamage))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HealthCosts: SecondaryHealthSacrifice hook failed");
                return;
            }

            // The cursor sits before TakeDamage, so the delegate receives the DamageInfo already
            // on the stack, tags it, and returns it for TakeDamage to consume.
            c.EmitDelegate<System.Func<DamageInfo, DamageInfo>>(damageInfo =>
            {
                damageInfo.AddModdedDamageType(HealthCostMechanic.SkillHealthCost);

                return damageInfo;
            });
        }

        private void AllowVariableSonicBoomKnockback(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(x => x.MatchLdfld<FireSonicBoom>(nameof(FireSonicBoom.idealDistanceToPlaceTargets))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HealthCosts: AllowVariableSonicBoomKnockback hook failed - Match 1");
                return;
            }

            int temp = -1;
            // The first local store after the ideal distance is read is the value the delegate
            // rescales; the cursor stops before that store.
            if (!c.TryGotoNext(x => x.MatchStloc(out temp)))
            {
                Debug.LogError("RainstormRefinery.Survivors.Rex.HealthCosts: AllowVariableSonicBoomKnockback hook failed - Match 2");
                return;
            }

            // Pushes the state instance so the delegate gets both the pending value and self.
            c.Emit(OpCodes.Ldarg, 0);

            c.EmitDelegate<System.Func<float, FireSonicBoom, float>>((projectedVelocity, self) =>
            {
                // For example, with an ideal distance of 24 and a max distance of 48, the value is
                // halved; when the two are equal it is unchanged.
                projectedVelocity *= self.idealDistanceToPlaceTargets / self.maxDistance;
                return projectedVelocity;
            });
        }
    }
}
