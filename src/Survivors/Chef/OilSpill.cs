/*
 * Changes the Oil Spill utility skill and its boosted form through their skill defs and three
 * hooks on OilSpillBase. The constructor sets description tokens, an 8 second recharge and
 * non-combat status on both defs, then registers the hooks. The blast damage type gains the
 * rolling pin's modded utility damage type. Entering the state counts one extra bounce and invokes
 * the skill-finished callback. The IL edit to OnExit rewrites values read from hasBoost.
 */
using EntityStates.Chef;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Skills;

namespace RainstormRefinery.Survivors.Chef
{
    public class OilSpill
    {
        public OilSpill()
        {
            ChefOilSpillSkillDef oilSpillSkillDef = GetAssetPaths.Load<ChefOilSpillSkillDef>(AssetLibrary.ChefOilSpillSkillDef.ChefOilSpill);
            ChefOilSpillSkillDef boostedOilSpillSkillDef = GetAssetPaths.Load<ChefOilSpillSkillDef>(AssetLibrary.ChefOilSpillSkillDef.ChefOilSpillBoosted);
            // Only the plain def gets these keyword tokens; the boosted def keeps its own.
            oilSpillSkillDef.keywordTokens = new string[] { "KEYWORD_OIL_REFINERY", "KEYWORD_OILPOOL_REFINERY", "CHEF_UTILITY_ALT_BOOST_DESCRIPTION" };
            oilSpillSkillDef.skillDescriptionToken += "_REFINERY";
            boostedOilSpillSkillDef.skillDescriptionToken += "_REFINERY";

            oilSpillSkillDef.baseRechargeInterval = 8f;
            boostedOilSpillSkillDef.baseRechargeInterval = 8f;

            oilSpillSkillDef.isCombatSkill = false;
            boostedOilSpillSkillDef.isCombatSkill = false;

            On.EntityStates.Chef.OilSpillBase.GetBlastDamageType += AddRollingDamageType;
            On.EntityStates.Chef.OilSpillBase.OnEnter += OilSpillBase_OnEnter;
            IL.EntityStates.Chef.OilSpillBase.OnExit += OilSpillAllowBoostInterrupt;
        }

        private void OilSpillAllowBoostInterrupt(ILContext il)
        {
            ILCursor instructionCursor = new(il);
            // The loop moves the cursor past the second load of hasBoost, leaving the first load
            // untouched. If either search fails, nothing has been emitted yet.
            for (int i = 0; i < 2; i++)
            {
                if (!instructionCursor.TryGotoNext(MoveType.After, new System.Func<Mono.Cecil.Cil.Instruction, bool>[]
                {
                    x => x.MatchLdfld<OilSpillBase>("hasBoost")
                }))
                {
                    UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Chef.OilSpill: OilSpillAllowBoostInterrupt hook failed - Match 1");
                    return;
                }
            }
            instructionCursor.Emit(OpCodes.Ldarg, 0);
            instructionCursor.EmitDelegate<System.Func<bool, OilSpillBase, bool>>((hasBoost, self) =>
            {
                // This result replaces the loaded hasBoost value, so when yesChefActive is set,
                // the rest of OnExit sees false even on a boosted spill.
                return hasBoost && !self.chefController.yesChefActive;
            });

            if (!instructionCursor.TryGotoNext(MoveType.After, new System.Func<Mono.Cecil.Cil.Instruction, bool>[]
            {
                x => x.MatchDup(),
            }))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Chef.OilSpill: OilSpillAllowBoostInterrupt hook failed - Match 2");
                return;
            }
            // After the dup the stack holds two copies. Popping the top one and pushing 0 gives
            // its consumer false and leaves the lower copy intact. If this match fails, the
            // delegate emitted above stays in place.
            instructionCursor.Emit(OpCodes.Pop);
            instructionCursor.Emit(OpCodes.Ldc_I4_0);
        }

        private void OilSpillBase_OnEnter(On.EntityStates.Chef.OilSpillBase.orig_OnEnter orig, OilSpillBase self)
        {
            // The original runs first, so the increment and the callback act on the state as
            // OnEnter left it.
            orig(self);
            self.extraBouncesUsed++;
            self.chefSkillFinishedDelegate?.Invoke();
        }

        private DamageTypeCombo AddRollingDamageType(On.EntityStates.Chef.OilSpillBase.orig_GetBlastDamageType orig, OilSpillBase self)
        {
            DamageTypeCombo damageTypeCombo = orig(self);
            DamageAPI.AddModdedDamageType(ref damageTypeCombo, RollingPin.ChefUtilityDamage);
            return damageTypeCombo;
        }
    }
}
