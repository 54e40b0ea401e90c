/*
 * Turns MulT's Power Mode into a timed stance. An On hook on OnEnter swaps the state's static
 * bonus buff for a custom buff, and an IL hook replaces its single AddBuff with eight timed stacks
 * lasting 1 to 8 seconds, so one stack falls off each second. While any stack is present the body
 * gets 60 armor. FixedUpdate ends the state for the authority once the stacks are gone, and OnExit
 * clears all remaining timed stacks. All hooks are registered once, in the constructor, and only
 * when enabled is true.
 */
using System;
using System.Collections.Generic;
using HarmonyLib;
using MonoMod.RuntimeDetour;
using RoR2;
using RoR2.Orbs;
using RoR2.Skills;
using R2API;
using HG;
using EntityStates;
using UnityEngine;
using UnityEngine.Networking;
using EntityStates.Toolbot;
using RainstormRefinery.Utils;
using static RainstormRefinery.Utils.GetAssetPaths;
using static RainstormRefinery.Utils.SneedUtils;
using Mono.Cecil.Cil;
using MonoMod.Cil;

namespace RainstormRefinery.Survivors.MulT
{
    public class PowerMode
    {
        /// <summary>
        /// Read only in the constructor, so changing it after construction does nothing.
        /// </summary>
        public static bool enabled = true;
        public static BuffDef powerModeBuff;

        public static void Description()
        {
            LanguageAPI.Add("TOOLBOT_SPECIAL_ALT_DESCRIPTION", "Enter a heavy stance, equipping both your <style=cIsDamage>primary attacks</style> at once. Gain <style=cIsUtility>60 armor</style>, but lose <style=cIsHealth>-50% movement speed</style>.", "en");
        }

        public PowerMode()
        {
            if (!enabled) return;

            Description();

            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ToolbotDualWield).baseRechargeInterval = 8;
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ToolbotBodyStunDrone).mustKeyPress = true;

            // The icon is reused from the body armor buff; the color marks it yellow.
            powerModeBuff = CreateBuffDef("bdPowerMode <RainstormRefinery>", true, false, false, true, Color.yellow, GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdBodyArmor).iconSprite, false);

            #region Hooks
            On.EntityStates.Toolbot.ToolbotDualWieldBase.OnEnter += ToolbotReplacePowerModeBuff;
            IL.EntityStates.Toolbot.ToolbotDualWieldBase.OnEnter += ToolbotPowerModeTimedBuff;
            On.EntityStates.Toolbot.ToolbotDualWieldBase.FixedUpdate += ToolbotPowerModeTimeLimit;
            IL.EntityStates.Toolbot.ToolbotDualWieldBase.OnExit += ToolbotPowerModeClearTimedBuff;
            RecalculateStatsAPI.GetStatCoefficients += GetStatCoefficients;
            #endregion
        }

        private void GetStatCoefficients(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
            // The bonus is a flat 60 no matter how many stacks remain.
            if (sender.HasBuff(powerModeBuff)) 
            {
                args.armorAdd += 60;   
            }
        }

        private void ToolbotReplacePowerModeBuff(On.EntityStates.Toolbot.ToolbotDualWieldBase.orig_OnEnter orig, ToolbotDualWieldBase self)
        {
            // bonusBuff is a static field shared by every instance, so it is set before orig runs,
            // letting the original OnEnter read the custom buff.
            if (ToolbotDualWieldBase.bonusBuff != powerModeBuff)
            {
                ToolbotDualWieldBase.bonusBuff = powerModeBuff;
            }

            orig(self);
        }

        private void ToolbotPowerModeTimedBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdfld<ToolbotDualWieldBase>(nameof(ToolbotDualWieldBase.applyBonusBuff))))
            {
                Debug.LogError("RainstormRefinery.Survivors.MULT.PowerMode: ToolbotPowerModeTimedBuff hook failed - Match 1");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>(nameof(CharacterBody.AddBuff))))
            {
                Debug.LogError("RainstormRefinery.Survivors.MULT.PowerMode: ToolbotPowerModeTimedBuff hook failed - Match 2");
                return;
            }

            // The removed AddBuff call leaves its body and buff arguments on the stack, and the
            // emitted delegate takes exactly those two values in their place.
            c.Remove();

            c.EmitDelegate<Action<CharacterBody, BuffDef>>((self, buff) =>
                {
                    // Durations are i + 1, giving eight stacks with 1 to 8 seconds with a stack
                    // cap of 8; for example, 3.5 seconds in, the 1, 2 and 3 second stacks have
                    // expired and five remain.
                    for (int i = 0; i < 8; i++)
                    {
                        self.AddTimedBuffDontRefreshDuration(buff, i + 1, 8);
                    }
                });
        }

        private void ToolbotPowerModeTimeLimit(On.EntityStates.Toolbot.ToolbotDualWieldBase.orig_FixedUpdate orig, ToolbotDualWieldBase self)
        {
            orig(self);

            if (self.characterBody)
            {
                // Only the authority changes state, and the check is skipped for the first second
                // of the state, so the stance ends after the last timed stack expires.
                if (self.isAuthority && !self.characterBody.HasBuff(powerModeBuff) && self.age > 1)
                {
                    self.outer.SetNextStateToMain();
                    self.StopSkills();
                }
            }
        }

        private void ToolbotPowerModeClearTimedBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdfld<ToolbotDualWieldBase>(nameof(ToolbotDualWieldBase.applyBonusBuff))))
            {
                Debug.LogError("RainstormRefinery.Survivors.MULT.PowerMode: ToolbotPowerModeClearTimedBuff hook failed - Match 1");
                return;
            }

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>(nameof(CharacterBody.RemoveBuff))))
            {
                Debug.LogError("RainstormRefinery.Survivors.MULT.PowerMode: ToolbotPowerModeClearTimedBuff hook failed - Match 2");
                return;
            }

            // As with OnEnter, the body and buff already on the stack for RemoveBuff are handed to
            // the delegate instead.
            c.Remove();

            c.EmitDelegate<Action<CharacterBody, BuffDef>>((self, buff) =>
            {
                // RemoveBuff would take off just one stack and could leave up to seven; clearing
                // the timed buffs removes every remaining one.
                self.ClearTimedBuffs(buff);
            });
        }
    }
}
