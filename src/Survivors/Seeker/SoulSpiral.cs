using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using UnityEngine;

namespace RainstormRefinery.Survivors.Seeker
{
    /// <summary>
    /// Retunes Soul Spiral: text, damage, and barrier gain, with barrier based on full max health.
    /// It no longer feeds the meter.
    /// </summary>
    public class SoulSpiral
    {
        public SoulSpiral()
        {
            // text tweaks
            SkillDef soulSpiralSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodySoulSpiral);
            soulSpiralSkillDef.isCombatSkill = false;
            soulSpiralSkillDef.skillDescriptionToken += "_REFINERY";
            soulSpiralSkillDef.keywordTokens = new string[] { "SEEKER_SECONDARY_ALT1_TRANQUILITY_DESCRIPTION_REFINERY", "KEYWORD_EXHILARATE_REFINERY" };

            // entity state damage
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Seeker/EntityStates.Seeker.SoulSpiral.asset", "dmgCoefficient", "1.2");

            // projectile barrier gains
            GameObject soulSpiralProjectilePrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SoulSpiralProjectile);
            // Because of the hook below, this fraction is taken of maxHealth rather than
            // baseMaxHealth. For example, 400 max health gives 10 barrier.
            soulSpiralProjectilePrefab.GetComponent<UnseenHandHealingProjectile>().barrierPercent = 0.025f;
            // Zero means Soul Spiral projectiles no longer add meditation meter.
            soulSpiralProjectilePrefab.GetComponent<UnseenHandHealingProjectile>().chakraIncrease = 0f;

            // Reduces the damage dealt to projectiles as difficulty scales. 
            // Technically the only difference now is when you use it with pre-monsoon enemies in the mix, 
            // since the iteration where their damage scales with their chakra lead to really bizarre numeric comparisons of pre-scaling vs post-scaling.
            soulSpiralProjectilePrefab.GetComponent<SoulSpiralProjectile>().damageMultiplier = 0.75f;

            IL.RoR2.Projectile.UnseenHandHealingProjectile.OnDamageInflictedServer += ProperlyCalculatePercentBarrier;
        }

        private void ProperlyCalculatePercentBarrier(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdfld<CharacterBody>("baseMaxHealth")
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SoulSpiral: ProperlyCalculatePercentBarrier hook failed");
            }
            else
            {
                // Removing the field load leaves the CharacterBody on the stack. The delegate
                // consumes it and returns maxHealth, so the stack shape is unchanged. Only the
                // first baseMaxHealth load is replaced.
                c.Remove(); // So it doesnt use basemaxHealth and instead uses normal, post multipliers maxhealth

                c.EmitDelegate<Func<CharacterBody, float>>((body) => { return body.maxHealth; });
            }

        }
    }
}
