/*
 * Each critical Huntress seeking-arrow hit shaves one second off the secondary, utility and
 * special cooldowns. The skill's description token is also swapped.
 */
using RoR2;
using RoR2.Orbs;
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;

namespace RainstormRefinery.Survivors.Huntress
{
    public class StrafeCrit
    {
        public StrafeCrit()
        {
            GetAssetPaths.Load<RoR2.Skills.HuntressTrackingSkillDef>(HuntressTrackingSkillDef.HuntressBodyFireSeekingArrow).skillDescriptionToken += "_REFINERY";
            On.RoR2.Orbs.GenericDamageOrb.OnArrival += HuntressOrb_ReduceCooldownCrits;
        }

        const float critCooldownReduction = 1f;
        private void HuntressOrb_ReduceCooldownCrits(On.RoR2.Orbs.GenericDamageOrb.orig_OnArrival orig, GenericDamageOrb self)
        {
            // The check needs an exact type match, so other GenericDamageOrb types go straight to
            // orig.
            if (self.GetType() == typeof(HuntressArrowOrb))
            {
                if (self.target && self.target.healthComponent)
                {
                    if (self.isCrit)
                    {
                        // Only runs when the attacker still exists and has a SkillLocator with
                        // secondary, utility and special slots set.
                        SkillLocator skillLocator = self.attacker ? self.attacker.GetComponent<SkillLocator>() : null;
                        if (skillLocator)
                        {
                            // RunRecharge advances the recharge by 1 second, so a cooldown with 4
                            // s left drops to 3 s.
                            skillLocator.secondary.RunRecharge(critCooldownReduction);
                            skillLocator.utility.RunRecharge(critCooldownReduction);
                            skillLocator.special.RunRecharge(critCooldownReduction);
                        }
                    }
                }
            }
            // orig runs for every orb after any reduction, so the arrow's damage is still dealt.
            orig(self);
        }
    }
}
