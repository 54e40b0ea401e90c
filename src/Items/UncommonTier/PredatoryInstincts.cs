/*
 * Changes how the AttackSpeedOnCrit buff refreshes and how two crit items scale, through IL edits
 * to CharacterBody. One edit makes reapplying the buff raise an existing stack's timer to the new
 * duration. The other finds the locals holding the Predatory Instincts and Harvester's Scythe
 * counts in RecalculateStats, then replaces the constant after each with a value that grows with
 * the stack. Each search starts where the last one stopped, so the locals must be found before
 * their later uses can be matched.
 */
using RainstormRefinery.Utils;
using RoR2;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using System;
using UnityEngine;

namespace RainstormRefinery.Items.UncommonTier
{
    public class PredatoryInstincts
    {
        public PredatoryInstincts()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.AttackSpeedOnCrit);
            item.descriptionToken += "_REFINERY";
            IL.RoR2.CharacterBody.AddTimedBuffInternal += PredatoryInstinctDurationReset;
            IL.RoR2.CharacterBody.RecalculateStats += UncommonCritStacking;
        }

        private void PredatoryInstinctDurationReset(ILContext il)
        {
            ILCursor c = new(il);

            // change stacking behaviour for buff application
            if (!c.TryGotoNext(
                         x => x.MatchLdsfld(typeof(RoR2Content.Buffs).GetField("AttackSpeedOnCrit"))
                   ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: PredatoryInstinctDurationReset hook failed - Match 1");
                return;
            }

            // Stops before the timer field read, while the TimedBuff is on the stack. The delegate
            // takes it with the duration argument and returns the same buff, so the read that
            // follows sees the updated timer. Example: 1.2 s left with a new 3 s duration becomes
            // 3 s, and 4 s left stays 4 s.
            if (!c.TryGotoNext(
                         x => x.MatchLdfld<CharacterBody.TimedBuff>("timer")
                         ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: PredatoryInstinctDurationReset hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Ldarg, 2); // Duration
            c.EmitDelegate<Func<CharacterBody.TimedBuff, Single, CharacterBody.TimedBuff>>((buff, duration) =>
            {
                if (buff.timer < duration)
                {
                    buff.timer = duration;
                }

                return buff;
            });
        }

        private void UncommonCritStacking(ILContext il)
        {
            ILCursor c = new(il);
 
            Int32 predatoryID = -1;

            // get Predatory Instincts item count local
            if (!c.TryGotoNext(
                    x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField(nameof(RoR2Content.Items.AttackSpeedOnCrit)))
                    ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 1");
                return;
            }

            // The first store after the item field load is taken as the count local; its index is
            // reused later to match loads and to reload the count.
            if (!c.TryGotoNext(
                    x => x.MatchStloc(out predatoryID)
                    ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 2");
                return;
            }

            Int32 harvesterID = -1;

            // get Harvester's Scythe item count local
            if (!c.TryGotoNext(
                            x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField(nameof(RoR2Content.Items.HealOnCrit)))
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 3");
                return;
            }

            if (!c.TryGotoNext(
                            x => x.MatchStloc(out harvesterID)
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 4");
                return;
            }

            // find level crit calculation
            if (!c.TryGotoNext(
                            x => x.MatchLdfld<CharacterBody>("levelCrit")
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 5");
                return;
            }

            // find Predatory Instincts multiplication
            if (!c.TryGotoNext(
                            x => x.MatchLdloc(predatoryID)
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 6");
                return;
            }

            if (!c.TryGotoNext(
                            MoveType.After,
                            x => x.MatchLdcR4(5f)
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 7");
                return;
            }
            
            // The 5 becomes (count + 1) * 2.5: one stack gives 5, two give 7.5 and three give 10.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldloc, predatoryID);
            c.EmitDelegate<Func<Int32, Single>>((itemCount) => { return (itemCount + 1) * 2.5f; });

            if (!c.TryGotoNext(
                            x => x.MatchLdloc(harvesterID)
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 8");
                return;
            }
            if (!c.TryGotoNext(
                            MoveType.After,
                            x => x.MatchLdcR4(5f)
                            ))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.PredatoryInstincts: UncommonCritStacking hook failed - Match 9");
                return;
            }

            // The same replacement is made for the Harvester's Scythe constant, matched only after
            // the Predatory Instincts edit.
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldloc, harvesterID);
            c.EmitDelegate<Func<Int32, Single>>((itemCount) => { return (itemCount + 1) * 2.5f; }); 
        }
    }
}
