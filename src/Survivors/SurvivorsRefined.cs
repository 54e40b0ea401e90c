/*
 * Adds survivor-wide combat rules and then builds each per-survivor change set, unless the static
 * enabled flag is off. HealthCostMechanic reserves a damage type and registers four hooks. Hits
 * tagged with that type bypass the checks patched in TakeDamageProcess and do not put the victim
 * in danger. They also give the victim a seven-second buff that makes ServerFixedUpdate read the
 * body as not out of danger. RemoveSelfProc zeroes the proc coefficient of hits between bodies on
 * the same team, and SurvivorsRefined builds both of these before the survivor classes.
 */
using BepInEx;
using BepInEx.Configuration;
using R2API;
using RoR2;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using UnityEngine.Networking;
using UnityEngine;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using Mono.Cecil.Cil;
using System;
using static RainstormRefinery.Utils.AssetLibrary.GameObject;
using static RainstormRefinery.Utils.AssetLibrary.CharacterSpawnCard;
using static RainstormRefinery.Utils.AssetLibrary.SurvivorDef;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors
{
    public class HealthCostMechanic
    {
        /// <summary>
        /// Reserved during static initialization; any DamageInfo carrying this type gets the
        /// treatment from the hooks below.
        /// </summary>
        public static DamageAPI.ModdedDamageType SkillHealthCost = DamageAPI.ReserveDamageType();
        public static BuffDef shieldRegenDisabled;
        public HealthCostMechanic()
        {
            // Assigned before the hooks are registered, so the static is set before any hook can
            // read it; each construction replaces the buff and adds all four hooks again.
            shieldRegenDisabled = SneedUtils.CreateBuffDef("bdShieldRegenDisabled <RainstormRefinery>",
                false, false, false, false,
                UnityEngine.Color.blue,
                GetAssetPaths.Load<BuffDef>(Utils.AssetLibrary.BuffDef.bdPermanentCurse).iconSprite,
                true);
            IL.RoR2.HealthComponent.TakeDamageProcess += SkillHealthCostDamageProperties;
            IL.RoR2.HealthComponent.ServerFixedUpdate += TempDisableShields;
            SharedHooks.Handle_PostTakeDamageProcess_Actions += DisableShieldRegen;
            IL.RoR2.CharacterBody.OnTakeDamageServer += HealthCostsOutOfDanger;
            
        }
        private static void SkillHealthCostDamageProperties(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            
            // The first unsigned greater-than compare leaves a bool on the stack; the delegate
            // takes it with the DamageInfo in argument 1 and forces it true for tagged hits. A
            // failed match logs and returns, leaving the method unpatched.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCgtUn()))
            {
                Debug.LogError("RainstormRefinery.Survivors.HealthCostMechanic: SkillHealthCostDamageProperties Hook failed - Match 1");
                return;
            }
            c.Emit(OpCodes.Ldarg, 1);
            c.EmitDelegate<Func<bool, DamageInfo, bool>>((ignoreArmor, damageInfo) =>
            {
                if (DamageAPI.HasModdedDamageType(damageInfo, SkillHealthCost))
                {
                    ignoreArmor = true;
                }
                return ignoreArmor;
            });

            // Same pattern on the next compare, but CrippleOnHit damage is forced true here as
            // well. If this match fails, the first patch stays in place.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCgtUn() ))
            {
                Debug.LogError("RainstormRefinery.Survivors.HealthCostMechanic: SkillHealthCostDamageProperties Hook failed - Match 2");
                return;
            }
            c.Emit(OpCodes.Ldarg, 1);
            c.EmitDelegate<Func<bool, DamageInfo, bool>>((ignoreBlock, damageInfo) =>
            {
                if (DamageAPI.HasModdedDamageType(damageInfo, SkillHealthCost) || (damageInfo.damageType & DamageTypeExtended.CrippleOnHit) != 0)
                {
                    ignoreBlock = true;
                }
                return ignoreBlock;
            });

            // The difficulty read from the run becomes 1 for tagged or CrippleOnHit hits. For
            // example, a run reading 2 is seen as 1 for these hits only, and other damage still
            // sees 2.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCallOrCallvirt<Run>("get_selectedDifficulty")))
            {
                Debug.LogError("RainstormRefinery.Survivors.HealthCostMechanic: SkillHealthCostDamageProperties Hook failed - Match 5");
                return;
            }
            c.Emit(OpCodes.Ldarg, 1);
            c.EmitDelegate<Func<int, DamageInfo, int>>((difficultyLevel, damageInfo) =>
            {
                if (DamageAPI.HasModdedDamageType(damageInfo, SkillHealthCost) || (damageInfo.damageType & DamageTypeExtended.CrippleOnHit) != 0)
                {
                    difficultyLevel = 1;
                }
                return difficultyLevel;
            });
        }
        void TempDisableShields(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // A body that is out of danger but holds the buff is reported as still in danger, so
            // the code after this read waits until the buff lapses. Ldarg_0 supplies the
            // HealthComponent itself.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCallOrCallvirt<RoR2.CharacterBody>("get_outOfDanger")))
            {
                Debug.LogError("RainstormRefinery.Survivors.HealthCostMechanic: TempDisableShields hook failed");
            }

            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate<Func<bool, HealthComponent, bool>>((outOfDanger, self) =>
            {
                if (outOfDanger)
                {
                    if (self.body.HasBuff(shieldRegenDisabled))
                    {
                        outOfDanger = false;
                    }
                }
                return outOfDanger;
            });
        }
        /// <summary>
        /// Runs after each processed hit; each tagged hit adds the buff for seven seconds.
        /// </summary>
        void DisableShieldRegen(HealthComponent self, DamageInfo damageInfo, CharacterBody attackerBody)
        {
            if (DamageAPI.HasModdedDamageType(damageInfo, HealthCostMechanic.SkillHealthCost))
            {
                self.body.AddTimedBuff(shieldRegenDisabled, 7f);
            }
        }
        private void HealthCostsOutOfDanger(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The delegate treats the loaded field as "do not enter danger". True stays true and
            // false becomes true for a tagged hit, so a health cost alone does not put the body in
            // danger. Argument 1 is the DamageReport.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdfld<DamageInfo>("delayedDamageSecondHalf")))
            {
                Debug.LogError("RainstormRefinery.Survivors.HealthCostMechanic: HealthCostsOutOfDanger hook failed");
            }
            c.Emit(OpCodes.Ldarg_1);
            c.EmitDelegate<Func<bool, DamageReport, bool>>((dontEnterDanger, damageReport) =>
            {
                if (dontEnterDanger || DamageAPI.HasModdedDamageType(damageReport.damageInfo, SkillHealthCost))
                {
                    return true;
                }
                return dontEnterDanger;
            });
        }
    }
    public class RemoveSelfProc
    {
        public RemoveSelfProc()
        {
            On.RoR2.GlobalEventManager.ProcessHitEnemy += (orig, self, damageInfo, victim) =>
            {
                // A null attacker, or a side without a CharacterBody, leaves the hit untouched.
                if (damageInfo.attacker && damageInfo.attacker.GetComponent<CharacterBody>() && victim.GetComponent<CharacterBody>())
                {
                    if (damageInfo.attacker.GetComponent<CharacterBody>().teamComponent.teamIndex == victim.GetComponent<CharacterBody>().teamComponent.teamIndex)
                    {
                        // Set before orig runs, so the original processing sees a coefficient of
                        // 0.
                        damageInfo.procCoefficient = 0f;
                    }
                }
                orig(self, damageInfo, victim);
            };
        }
    }



    public class SurvivorsRefined
    {
        public static bool enabled = true;
        public SurvivorsRefined()
        {
            // Checked once at construction; clearing enabled later does not remove hooks already
            // added.
            if (!enabled)
            {
                Debug.Log("RainstormRefinery: Survivor changes are disabled. Skipping...");
                return;
            }
            // Built first, so the reserved damage type and the buff exist before any survivor
            // class is constructed.
            new HealthCostMechanic();
            new RemoveSelfProc();
            new Commando.CommandoRefined();
            new Huntress.HuntressRefined();
            new Bandit.BanditRefined();
            new MulT.MulTRefined();
            new Engineer.EngineerRefined();
            new Artificer.ArtificerRefined();
            new Mercenary.MercenaryRefined();
            new Rex.RexRefined();
            new Loader.LoaderRefined();
            new Acrid.AcridRefined();
            new Captain.CaptainRefined();
            new Heretic.HereticRefined();
            new Railgunner.RailgunnerRefined();
            new VoidFiend.VoidFiendRefined();
            new Seeker.SeekerRefined();
            new Chef.ChefRefined();
            new FalseSon.FalseSonRefined();
        }
    }
}
