/*
 * Reworks Acrid's bite and links kills to longer regeneration. The bite skill gets new stats and
 * keywords, an IL hook lengthens the regen it grants, and its overlap attacks carry a reserved
 * tag. On a tagged kill, the global kill handler adds 4 seconds to the attacker's running regen,
 * plays an effect and applies a brief marker buff. While the marker is active, newly added regen
 * lasts 4 seconds longer.
 */
using EntityStates;
using EntityStates.Croco;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;

namespace RainstormRefinery.Survivors.Acrid
{
    public class RavenousBite
    {
        /// <summary>
        /// Tag read by CrocoBiteKillEffect to recognise kills made by the bite.
        /// </summary>
        public static R2API.DamageAPI.ModdedDamageType ExtendRegenOnKill = R2API.DamageAPI.ReserveDamageType();
        /// <summary>
        /// A marker buff lasting 0.1 seconds. While it is present, the kill handler skips its
        /// direct extension, and regen buffs added in the meantime gain 4 seconds.
        /// </summary>
        public static BuffDef regenExtensionBuff;
        private static GameObject biteKillEffect;

        public RavenousBite()
        {
            // fixed ravenous bite skilldef and slayer notokill
            SkillDef crocoBite = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CrocoBite);
            crocoBite.baseRechargeInterval = 3f;
            crocoBite.skillDescriptionToken += "_REFINERY";
            crocoBite.keywordTokens = new string[]{"KEYWORD_POISON", "KEYWORD_SLAYER", "KEYWORD_RAPID_REGEN_REFINERY"};
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Croco/EntityStates.Croco.Bite.asset", "damageCoefficient", "4");
            IL.EntityStates.Croco.Bite.OnMeleeHitAuthority += CrocoRegenerationBiteDuration;
            On.EntityStates.Croco.Bite.AuthorityModifyOverlapAttack += (orig, self, overlapAttack) =>
            {
                orig.Invoke(self, overlapAttack);
                // Added after orig, so the tag goes onto the attack as the original method
                // configured it.
                DamageAPI.AddModdedDamageType(ref overlapAttack.damageType, ExtendRegenOnKill);
            };

            // extend regen on kill
            regenExtensionBuff = SneedUtils.CreateBuffDef("bdRegenExtension <RainstormRefinery>", false, false, false, false, UnityEngine.Color.green, GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdAttackSpeedOnCrit).iconSprite, true);
            biteKillEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FruitHealEffect);
            SharedHooks.Handle_GlobalKillEvent_Actions += CrocoBiteKillEffect;
            On.RoR2.CharacterBody.AddTimedBuffInternal += (orig, self, buffDef, duration, totalDurationOverride) =>
            {
                // Every timed buff add passes through this detour, but only CrocoRegen is changed.
                // For example, a 2-second regen added while the marker is present is passed on as
                // 6 seconds.
                if (buffDef == RoR2Content.Buffs.CrocoRegen)
                {
                    if (self.HasBuff(regenExtensionBuff))
                    {
                        duration += 4f;
                    }
                }

                orig.Invoke(self, buffDef, duration, totalDurationOverride);
            };
        }



        private static void CrocoRegenerationBiteDuration(ILContext il)
        {
            var cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(
                MoveType.After,
                (x) => x.MatchLdcR4(0.5f)
            ))
            {
                Debug.LogError($"RainstormRefinery.Survivors.Acrid.RavenousBite: CrocoRegenerationBiteDuration hook failed");
                return;
            }
            // The cursor sits after the first 0.5 load in OnMeleeHitAuthority. That value is
            // popped and 2 is pushed in its place, which leaves the stack depth unchanged.
            cursor.Emit(OpCodes.Pop);
            cursor.Emit(OpCodes.Ldc_R4, 2f);
        }

        private static void CrocoBiteKillEffect(DamageReport damageReport)
        {
            DamageInfo damageInfo = damageReport.damageInfo;
            CharacterMaster victimMaster = damageReport.victimMaster;
            CharacterBody attacker = damageReport.attackerBody;

            // Requires an existing attacker body, the bite tag and a victim master. Kills without
            // a victim master are ignored.
            if (attacker)
            {
                if (DamageAPI.HasModdedDamageType(damageInfo, ExtendRegenOnKill))
                {
                    if (victimMaster)
                    {
                        // play effect and buff regen duration if we dont have the extended regen buff
                        if (!attacker.HasBuff(regenExtensionBuff))
                        {
                            EffectManager.SpawnEffect(biteKillEffect, new EffectData()
                            {
                                origin = attacker.corePosition,
                                scale = 3f
                            }, true);
                            // Every running CrocoRegen entry gets 4 more seconds on both its
                            // remaining timer and its total duration. If none is running, nothing
                            // is extended.
                            for (int i = 0; i < attacker.timedBuffs.Count; i++)
                            {
                                if (attacker.timedBuffs[i].buffIndex == RoR2Content.Buffs.CrocoRegen.buffIndex)
                                {
                                    attacker.timedBuffs[i].timer += 4;
                                    attacker.timedBuffs[i].totalDuration += 4;
                                }
                            }
                        }

                        // Applied on every tagged kill, including the first one. Kills landing
                        // within 0.1 seconds of each other therefore trigger the effect and the
                        // direct extension only once.
                        attacker.AddTimedBuff(regenExtensionBuff, 0.1f);
                    }
                }
            }
        }
    }
}
