/*
 * Retunes Chef's Glaze skill. It sets new keyword and description tokens, a 10-second base
 * cooldown and a 1.5 damage coefficient. An IL edit to FireGrenade resets the damage type that is
 * passed into the projectile launch to Generic.
 */
using EntityStates;
using EntityStates.Engi.Mine;
using MonoMod.Cil;
using R2API;
using RoR2;
using RoR2.Orbs;
using RoR2.Skills;
using System;
using UnityEngine;
using RainstormRefinery.Utils;
using static RainstormRefinery.Utils.SneedUtils;
using RoR2.Projectile;

namespace RainstormRefinery.Survivors.Chef {
    public class Glaze {
        public Glaze() {
            SkillDef skillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ChefGlaze);
            skillDef.keywordTokens = new string[] { "KEYWORD_OIL_REFINERY", "KEYWORD_OILPOOL_REFINERY" };
            skillDef.skillDescriptionToken += "_REFINERY";
            skillDef.baseRechargeInterval = 10;

            SetAddressableEntityStateField("RoR2/DLC2/Chef/EntityStates.Chef.Glaze.asset", "damageCoefficient", "1.5");

            IL.EntityStates.Chef.Glaze.FireGrenade += GlazeDamageType;
        }

        void GlazeDamageType(ILContext il) {
            ILCursor c = new ILCursor(il);
            if(!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<ProjectileManager>("get_instance")
                )) {
                Debug.LogError("RainstormRefinery.Survivors.Chef.Glaze: GlazeDamageType hook failed");
                return;
            }
            // The delegate expects a DamageTypeCombo on top of the stack two instructions before
            // the ProjectileManager.instance call. It takes that value and pushes back the altered
            // copy, so the stack keeps the same shape.
            c.Index -= 2;
            c.EmitDelegate<Func<DamageTypeCombo, DamageTypeCombo>>(damageType => {
                // Only the damageType field of the combo is replaced, and its other fields pass
                // through unchanged.
                damageType.damageType = DamageType.Generic;
                return damageType;
            });
        }
    }
}
