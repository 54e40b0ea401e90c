/*
 * Gives skills extra charges from ammo pickups and lowers the Bandolier drop chance on kill. When
 * a same-team body touches an ammo pickup on the server, each skill slot that has a base recharge
 * above 0 and at most 30 seconds, cannot take an ammo pack and lacks its slot's overstock buff is
 * marked; then the pickup runs, and each marked slot gets one overstock stack. Adding a stack
 * passes through the SetBuffCount hook, which raises that skill's body bonus stock and adds a
 * charge, while the stat hook keeps the slot's max stock raised by the same stack count on every
 * recalculation. Activating a skill removes its slot's stack, and ammo packs on skills with longer
 * cooldowns grant 30 seconds of recharge instead of the usual refill.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.UncommonTier
{
    public class Bandolier
    {
        /// <summary>
        /// When false, the constructor returns before loading anything, so no buffs are created and
        /// no hooks are attached.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// One stacking buff per skill slot; its stack count is the number of extra charges that
        /// slot holds from ammo pickups, read by both the stat hook and the SetBuffCount hook.
        /// </summary>
        public static BuffDef skillOverstockPrimary;
        public static BuffDef skillOverstockSecondary;
        public static BuffDef skillOverstockUtility;
        public static BuffDef skillOverstockSpecial;
        /// <summary>
        /// Written over the 0.33 constant that follows the Bandolier item load in the character
        /// death handler; see BandolierReducedDropChance.
        /// </summary>
        private const float bandolierDropCoefficient = 0.25f;

        public Bandolier()
        {
            if (!enabled) return;

            var bandolier = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Bandolier);
            // The suffix points the item at separate pickup and description text entries.
            bandolier.pickupToken += "_REFINERY";
            bandolier.descriptionToken += "_REFINERY";

            // All four overstock buffs reuse this one icon.
            Sprite spriteBuff = GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdExtraLifeBuff).iconSprite;

            skillOverstockPrimary = SneedUtils.CreateBuffDef("bdOverstockPrimary <RainstormRefinery>", true, false, false, false, Color.white, spriteBuff, true);
            skillOverstockSecondary = SneedUtils.CreateBuffDef("bdOverstockSecondary <RainstormRefinery>", true, false, false, false, Color.white, spriteBuff, true);
            skillOverstockUtility = SneedUtils.CreateBuffDef("bdOverstockUtility <RainstormRefinery>", true, false, false, false, Color.white, spriteBuff, true);
            skillOverstockSpecial = SneedUtils.CreateBuffDef("bdOverstockSpecial <RainstormRefinery>", true, false, false, false, Color.white, spriteBuff, true);

            RecalculateStatsAPI.GetStatCoefficients += RecalculateStatsAPI_GetStatCoefficients;
            IL.RoR2.GlobalEventManager.OnCharacterDeath += BandolierReducedDropChance;
            On.RoR2.AmmoPickup.OnTriggerStay += BandolierOverstock;
            On.RoR2.CharacterBody.OnSkillActivated += Bandolier_OnSkillActivated;
            On.RoR2.CharacterBody.SetBuffCount += BandolierAddBuffEffects;
            On.RoR2.GenericSkill.ApplyAmmoPack += GenericSkill_ApplyAmmoPack;
        }

        private void RecalculateStatsAPI_GetStatCoefficients(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
            // Runs on every stat recalculation, so the extra max stock added here to each slot always
            // equals its current overstock stack count. At zero stacks the slot adds nothing.
            if (sender.skillLocator)
            {
                SkillLocator skills = sender.skillLocator;
                // Each slot is checked on its own because a body can lack a skill in any slot; a
                // missing slot's buff count is simply not added.
                if (skills.primaryBonusStockSkill)
                {
                    args.primarySkill.bonusStockAdd += sender.GetBuffCount(skillOverstockPrimary);
                }
                if (skills.secondaryBonusStockSkill)
                {
                    args.secondarySkill.bonusStockAdd += sender.GetBuffCount(skillOverstockSecondary);
                }
                if (skills.utilityBonusStockSkill)
                {
                    args.utilitySkill.bonusStockAdd += sender.GetBuffCount(skillOverstockUtility);
                }
                if (skills.specialBonusStockSkill)
                {
                    args.specialSkill.bonusStockAdd += sender.GetBuffCount(skillOverstockSpecial);
                }
            }
        }

        /// <summary>
        /// orig is only called inside the innermost branch, so a non-server call, a spent pickup, a
        /// body from another team or a collider without a SkillLocator returns without running the
        /// original pickup handler.
        /// </summary>
        private void BandolierOverstock(On.RoR2.AmmoPickup.orig_OnTriggerStay orig, AmmoPickup self, Collider other)
        {
            if (NetworkServer.active && self.alive)
            {
                if (TeamComponent.GetObjectTeam(other.gameObject) == self.teamFilter.teamIndex)
                {
                    SkillLocator skills = other.GetComponent<SkillLocator>();
                    if (skills)
                    {
                        CharacterBody body = other.GetComponent<CharacterBody>();
                        bool primaryAdd = false;
                        bool secondaryAdd = false;
                        bool utilityAdd = false;
                        bool addSpecial = false;

                        // A slot qualifies only if its skill exists, recharges in more than 0 and
                        // at most 30 seconds, cannot take an ammo pack right now and has no
                        // overstock stack, so this path never gives a slot a second stack.
                        // Example: a 4 s skill that cannot take a pack is marked; a 45 s skill
                        // never is.
                        if (skills.primaryBonusStockSkill && skills.primaryBonusStockSkill.baseRechargeInterval > 0 && skills.primaryBonusStockSkill.baseRechargeInterval <= 30 && !skills.primaryBonusStockSkill.CanApplyAmmoPack() && !body.HasBuff(skillOverstockPrimary))
                        {
                            primaryAdd = true;
                        }
                        if (skills.secondaryBonusStockSkill && skills.secondaryBonusStockSkill.baseRechargeInterval > 0 && skills.secondaryBonusStockSkill.baseRechargeInterval <= 30 && !skills.secondaryBonusStockSkill.CanApplyAmmoPack() && !body.HasBuff(skillOverstockSecondary))
                        {
                            secondaryAdd = true;
                        }
                        if (skills.utilityBonusStockSkill && skills.utilityBonusStockSkill.baseRechargeInterval > 0 && skills.utilityBonusStockSkill.baseRechargeInterval <= 30 && !skills.utilityBonusStockSkill.CanApplyAmmoPack() && !body.HasBuff(skillOverstockUtility))
                        {
                            utilityAdd = true;
                        }
                        if (skills.specialBonusStockSkill && skills.specialBonusStockSkill.baseRechargeInterval > 0 && skills.specialBonusStockSkill.baseRechargeInterval <= 30 && !skills.specialBonusStockSkill.CanApplyAmmoPack() && !body.HasBuff(skillOverstockSpecial))
                        {
                            addSpecial = true;
                        }

                        // The checks above run before the pickup's own handler, so they see each
                        // skill as it was when touched; the buffs are added afterwards, once the
                        // pickup has done its own work.
                        orig(self, other);

                        // Each AddBuff goes through BandolierAddBuffEffects, which grants the
                        // actual extra charge.
                        if (primaryAdd)
                        {
                            body.AddBuff(skillOverstockPrimary);
                        }
                        if (secondaryAdd)
                        {
                            body.AddBuff(skillOverstockSecondary);
                        }
                        if (utilityAdd)
                        {
                            body.AddBuff(skillOverstockUtility);
                        }
                        if (addSpecial)
                        {
                            body.AddBuff(skillOverstockSpecial);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs before the stored count changes, so GetBuffCount still returns the old value and
        /// newCount minus it is the number of stacks being added. Example: going from 0 to 1 stack
        /// gives addAmount 1, so the skill's body bonus stock rises by one, it gains one charge and
        /// its recharge timer restarts; a drop from 1 to 0 gives -1 and the loop does nothing,
        /// leaving the lower max stock to the next stat recalculation.
        /// </summary>
        private void BandolierAddBuffEffects(On.RoR2.CharacterBody.orig_SetBuffCount orig, CharacterBody self, BuffIndex buffType, int newCount)
        {
            if (buffType == skillOverstockPrimary.buffIndex || buffType == skillOverstockSecondary.buffIndex || buffType == skillOverstockUtility.buffIndex || buffType == skillOverstockSpecial.buffIndex)
            {
                if (self.skillLocator)
                {
                    SkillLocator skills = self.skillLocator;
                    if (buffType == skillOverstockPrimary.buffIndex && skills.primaryBonusStockSkill)
                    {
                        int addAmount = newCount - self.GetBuffCount(skillOverstockPrimary);
                        for (int i = 0; i < addAmount; i++)
                        {
                            skills.primaryBonusStockSkill.SetBonusStockFromBody(skills.primaryBonusStockSkill.bonusStockFromBody + 1);
                            skills.primaryBonusStockSkill.AddOneStock();
                            // Restarting the stopwatch drops any recharge progress already made
                            // toward the next charge.
                            skills.primaryBonusStockSkill.rechargeStopwatch = 0;
                        }
                    }
                    else if (buffType == skillOverstockSecondary.buffIndex && !self.HasBuff(skillOverstockSecondary) && skills.secondaryBonusStockSkill)
                    {
                        int addAmount = newCount - self.GetBuffCount(skillOverstockSecondary);
                        for (int i = 0; i < addAmount; i++)
                        {
                            skills.secondaryBonusStockSkill.SetBonusStockFromBody(skills.secondaryBonusStockSkill.bonusStockFromBody + 1);
                            skills.secondaryBonusStockSkill.AddOneStock();
                            skills.secondaryBonusStockSkill.rechargeStopwatch = 0;
                        }
                    }
                    else if (buffType == skillOverstockUtility.buffIndex && !self.HasBuff(skillOverstockUtility) && skills.utilityBonusStockSkill)
                    {
                        int addAmount = newCount - self.GetBuffCount(skillOverstockUtility);
                        for (int i = 0; i < addAmount; i++)
                        {
                            skills.utilityBonusStockSkill.SetBonusStockFromBody(skills.utilityBonusStockSkill.bonusStockFromBody + 1);
                            skills.utilityBonusStockSkill.AddOneStock();
                            skills.utilityBonusStockSkill.rechargeStopwatch = 0;
                        }
                    }
                    else if (buffType == skillOverstockSpecial.buffIndex && !self.HasBuff(skillOverstockSpecial) && skills.specialBonusStockSkill)
                    {
                        int addAmount = newCount - self.GetBuffCount(skillOverstockSpecial);
                        for (int i = 0; i < addAmount; i++)
                        {
                            skills.specialBonusStockSkill.SetBonusStockFromBody(skills.specialBonusStockSkill.bonusStockFromBody + 1);
                            skills.specialBonusStockSkill.AddOneStock();
                            skills.specialBonusStockSkill.rechargeStopwatch = 0;
                        }
                    }
                }
            }
            // orig runs last for every buff type, storing the new count only after the extra stock
            // has been applied.
            orig(self, buffType, newCount);
        }

        /// <summary>
        /// Spending a skill removes one overstock stack from its slot, and the next stat
        /// recalculation takes back that slot's extra max stock. The checks form an else-if chain,
        /// so at most one slot is handled per activation.
        /// </summary>
        private void Bandolier_OnSkillActivated(On.RoR2.CharacterBody.orig_OnSkillActivated orig, CharacterBody self, GenericSkill skill)
        {
            SkillLocator skillLocator = self.GetComponent<SkillLocator>();
            if (skillLocator)
            {
                if (skill == skillLocator.primaryBonusStockSkill && self.HasBuff(skillOverstockPrimary))
                {
                    self.RemoveBuff(skillOverstockPrimary);
                }
                else if (skill == skillLocator.secondaryBonusStockSkill && self.HasBuff(skillOverstockSecondary))
                {
                    self.RemoveBuff(skillOverstockSecondary);
                }
                else if (skill == skillLocator.utilityBonusStockSkill && self.HasBuff(skillOverstockUtility))
                {
                    self.RemoveBuff(skillOverstockUtility);
                }
                else if (skill == skillLocator.specialBonusStockSkill && self.HasBuff(skillOverstockSpecial))
                {
                    self.RemoveBuff(skillOverstockSpecial);
                }
            }
            // The stack is removed before orig, so the original activation handling already sees
            // the lowered count.
            orig(self, skill);
        }

        /// <summary>
        /// Skills with a base recharge over 30 seconds that are below max stock get 30 seconds of
        /// recharge run instead of the original refill. Example: a 40 s skill missing a charge
        /// advances 30 s toward it; the same skill at full stock, and any skill of 30 s or less,
        /// take the original path.
        /// </summary>
        private void GenericSkill_ApplyAmmoPack(On.RoR2.GenericSkill.orig_ApplyAmmoPack orig, GenericSkill self)
        {
            if (self.baseRechargeInterval > 30 && self.stock < self.maxStock)
            {
                self.RunRecharge(30);
            }
            else orig(self);
        }

        /// <summary>
        /// Finds the Bandolier item load in the character death handler, moves past the next 0.33
        /// constant, then pops that value and pushes bandolierDropCoefficient, so 0.25 is used in
        /// its place. If the item load is not found an error is logged and the method is left
        /// unchanged.
        /// </summary>
        private void BandolierReducedDropChance(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Items), "Bandolier")
                ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.Bandolier: BandolierReducedDropChance hook failed");
                return;
            }
            c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(0.33f)
            );
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, bandolierDropCoefficient);
        }
    }
}
