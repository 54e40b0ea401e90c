/*
 * Reshapes the antlers item through four hooks: a speed constant in stat recalculation, the shard
 * spawn time, the maximum buff stack and staggered buff stack timers. It also edits the pickup
 * prefab so it lasts 30 seconds and blinks before vanishing. The two static floats are copied into
 * IL when the patches run, so later changes to them do not reach the patched methods.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using UnityEngine;


namespace RainstormRefinery.Items.CommonTier
{
    public class ElusiveAntlers
    {
        public ElusiveAntlers()
        {
            ModifyAntlers();

            IL.RoR2.CharacterBody.RecalculateStats += ElusiveAntlersSpeedNerf;
            IL.RoR2.ElusiveAntlersBehavior.FixedUpdate += ElusiveAntlersReducedCooldown;
            On.RoR2.CharacterBody.GetElusiveAntlersCurrentMaxStack += ElusiveAntlersReducedStacking;
            On.RoR2.CharacterBody.AddTimedBuffInternal += ElusiveAntlersBuffDecay;
        }
        public static float speedBoostBuffAmount = 0.09f;
        public static float speedBoostBaseCooldown = 9f;

        private static void ElusiveAntlersSpeedNerf(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.DLC2Content.Buffs).GetField("ElusiveAntlersBuff"))))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.ElusiveAntlers: ElusiveAntlersSpeedNerf hook failed");
                return;
            }

            // Searches backwards from the buff reference, so it replaces the nearest 0.12f before
            // that reference rather than one after it.
            c.TryGotoPrev(MoveType.After,
                x => x.MatchLdcR4(0.12f));
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, speedBoostBuffAmount);
        }

        private static void ElusiveAntlersReducedCooldown(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdsfld<ElusiveAntlersBehavior>(nameof(ElusiveAntlersBehavior.shardSpawnTimeSeconds))))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.ElusiveAntlers: ElusiveAntlersReducedCooldown hook failed");
                return;
            }

            // Drops the loaded static spawn time and pushes the fixed 9-second value, which leaves
            // the static field itself untouched for other readers.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, speedBoostBaseCooldown);
        }

        /// <summary>
        /// Replaces the original entirely, since orig is never called. A count of zero or no
        /// inventory gives 3, and each antler beyond the first adds 2, so 1 gives 3, 2 gives 5 and
        /// 4 gives 9.
        /// </summary>
        private int ElusiveAntlersReducedStacking(On.RoR2.CharacterBody.orig_GetElusiveAntlersCurrentMaxStack orig, CharacterBody self)
        {
            var elusiveAntlersCount = self.inventory ? self.inventory.GetItemCountEffective(DLC2Content.Items.SpeedBoostPickup) : 0;
            if (!(elusiveAntlersCount > 0))
                return 3;

            return 3 + (2 * (elusiveAntlersCount - 1));
        }

        /// <summary>
        /// Runs after the original has added the buff. It then walks every timed antler buff in
        /// list order and assigns timers of duration, duration+1, duration+2 and so on. With a
        /// 5-second duration and three stacks, the timers become 5, 6 and 7 seconds.
        /// </summary>
        private void ElusiveAntlersBuffDecay(On.RoR2.CharacterBody.orig_AddTimedBuffInternal orig, CharacterBody self, BuffDef buffDef, float duration, float totalDurationOverride)
        {
            orig(self, buffDef, duration, totalDurationOverride);

            if (buffDef == DLC2Content.Buffs.ElusiveAntlersBuff)
            {
                BuffIndex buffIndex = buffDef.buffIndex;
                int additionalDuration = 0;
                for (int i = 0; i < self.timedBuffs.Count; i++)
                {
                    CharacterBody.TimedBuff timedbuff = self.timedBuffs[i];
                    if (timedbuff.buffIndex == buffIndex)
                    {
                        timedbuff.timer = duration + additionalDuration;
                        timedbuff.totalDuration = duration + additionalDuration;
                        additionalDuration++;
                    }
                }
            }
        }

        void ModifyAntlers()
        {
            var elusiveAntlers = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.SpeedBoostPickup);
            elusiveAntlers.descriptionToken += "_REFINERY";

            var elusiveAntlersPickup = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ElusiveAntlersPickup);
            elusiveAntlersPickup.GetComponent<DestroyOnTimer>().duration = 30f;
            // Blinking starts 28 seconds in, which gives two seconds of warning before the
            // 30-second destroy timer. The blinking root is the first object carrying
            // VFXAttributes in the pickup hierarchy.
            elusiveAntlersPickup.GetComponent<BeginRapidlyActivatingAndDeactivating>().delayBeforeBeginningBlinking = 28f;
            elusiveAntlersPickup.GetComponent<BeginRapidlyActivatingAndDeactivating>().enabled = true;
            elusiveAntlersPickup.GetComponent<BeginRapidlyActivatingAndDeactivating>().blinkingRootObject = elusiveAntlersPickup.GetComponentInChildren<VFXAttributes>().gameObject;
        }
    }
}
