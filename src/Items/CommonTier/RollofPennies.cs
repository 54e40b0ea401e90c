using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using RainstormRefinery.Utils;
using UnityEngine;
using UnityEngine.Networking;
using R2API;
using System.Reflection;
using HarmonyLib;
using System.Linq;
using RoR2.Items;
using System;

namespace RainstormRefinery.Items.CommonTier
{ 
    public class RollOfPennies
    {
        public static bool enabled = true; //global flag for the item as a whole

        public static BuffDef rollOfPenniesArmor;
        const float penniesBuffArmorCount = 1f; //how much armor each buff stack gives back
        const float damagePercentForMaxGold = 0.25f; //a single hit that takes this much of your effective hp (taking hp barrier into account) will give the maximum amount of gold

        public RollOfPennies()
        {
            if (!enabled) return;

            ItemDef gold = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.GoldOnHurt);
            gold.pickupToken += "_REFINERY";
            gold.descriptionToken += "_REFINERY";

            rollOfPenniesArmor = SneedUtils.CreateBuffDef("bdRollOfPenniesArmor <RainstormRefinery>", true, false, false, true, Color.white, ModAssets.mainBundle.LoadAsset<Sprite>("texBuffMoneyArmor.png"));

            //A fair bit simpler because we would have to restructure the entire item otherwise
            RecalculateStatsAPI.GetStatCoefficients += GetStatCoefficients;
            RollOfPenniesArmorBehavior.itemReworkEnabled = true;
            IL.RoR2.HealthComponent.TakeDamageProcess += RollOfPenniesGoldTweak;
        }

        /// <summary>
        /// Each armor buff stack adds penniesBuffArmorCount armor, so 4 stacks give +4.
        /// </summary>
        private void GetStatCoefficients(CharacterBody sender, RecalculateStatsAPI.StatHookEventArgs args)
        {
            int stacks = sender.GetBuffCount(rollOfPenniesArmor);

            if (stacks > 0)
            {
                args.armorAdd += penniesBuffArmorCount * stacks;
            }
        }

        private static void RollOfPenniesGoldTweak(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // Positions on the goldOnHurt count load; the next match steps past it so the count is
            // on the stack.
            bool success = c.TryGotoNext(MoveType.Before, x => x.MatchLdfld<HealthComponent.ItemCounts>("goldOnHurt"));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.RollOfPennies: RollOfPenniesGoldTweak hook failed - Match 1");
                return;
            }

            success = c.TryGotoNext(MoveType.After, x => x.MatchLdfld<HealthComponent.ItemCounts>("goldOnHurt"));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.RollOfPennies: RollOfPenniesGoldTweak hook failed - Match 2");
                return;
            }

            c.Emit(OpCodes.Ldloc_0);
            // Local 0 must hold an instance of the first nested type whose name contains "<>" and
            // "DisplayClass", and that type must have a damageInfo field, or this load is invalid.
            c.Emit(OpCodes.Ldfld, AccessTools.Field(typeof(HealthComponent).GetNestedTypes(~BindingFlags.Default)
                .FirstOrDefault(type => type.Name.Contains("<>") && type.Name.Contains("DisplayClass")),
                "damageInfo"));
            c.Emit(OpCodes.Ldarg, 0);
            // Replaces the item count with a gold amount. Example: 2 stacks give a max of 10; a
            // hit for 12.5% of full combined health gives t = 0.5, Lerp(1, 10, 0.5) = 5.5,
            // truncated to 5. Any hit pays at least 1.
            c.EmitDelegate<Func<int, DamageInfo, HealthComponent, int>>((itemCount, damageInfo, self) =>
            {
                const int maxCoins = 5;
                const int minCoins = 1;

                int actualMaxGold = itemCount * maxCoins;
                int minGold = minCoins;
                float damageFraction = damageInfo.damage / self.fullCombinedHealth; //calculates how much of (ourselves + barrier) our health is taken by
                damageFraction /= damagePercentForMaxGold; //if that fraction is large enough then take the gold amount, otherwise go lerping
                if (damageFraction < 0)
                {
                    damageFraction = 0; //can never get negatives, i know it doesn't seem possible but who knows
                }
                else if (damageFraction > 1)
                {
                    damageFraction = 1;
                }

                return (int)Mathf.Lerp(minGold, actualMaxGold, damageFraction);
            });

            // Steps past one more original instruction, then swaps the value it leaves for 1; this
            // depends on the exact IL that follows the count load.
            c.Index += 1;

            //remove old gold on hurt count
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 1);
        }

        public class RollOfPenniesArmorBehavior : BaseItemBodyBehavior
        {
            public static bool itemReworkEnabled = false; //is this new item behavior on or off

            static int goldPerBuffStack = 2;

            /// <summary>
            /// Server only, so gold and buffs are counted once per body.
            /// </summary>
            [BaseItemBodyBehavior.ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef()
            {
                return DLC1Content.Items.GoldOnHurt;
            }

            private float excessGoldFraction = 0f; //store our progress towards the next buff here

            void Awake()
            {
                base.Awake();
                //if false then destroy this component now
                if (!itemReworkEnabled)
                {
                    UnityEngine.Object.Destroy(this);
                }
            }

            /// <summary>
            /// Without a master no gold handler is attached and this body never gains the buff.
            /// </summary>
            private void OnEnable()
            {
                if (base.body.master)
                {
                    base.body.master.OnGoldCollected += GoldArmorGain;
                }

                excessGoldFraction = 0f;
            }
            private void OnDisable()
            {
                if (base.body.master)
                {
                    base.body.master.OnGoldCollected -= GoldArmorGain;
                }

                // Also drops armor stacks still running when the item is lost.
                base.body.ClearTimedBuffs(rollOfPenniesArmor.buffIndex);
            }

            private void GoldArmorGain(float amount)
            {
                // Example with difficulty coefficient 1: ratio 2, so 7 gold gives 3 buffs and
                // carries 1. Carry pays out only once it is strictly above the ratio: carries of
                // 1, 2 and 3 over three 7-gold pickups give 3, 3 and 4 buffs.
                float goldToBuffRatio = goldPerBuffStack * Run.instance.difficultyCoefficient;

                float rawBuffsFromGold = (int)(amount / goldToBuffRatio); //theoretical max of 5 buffs from gold (at 10 gold)
                float excessGoldFractionHere = amount % goldToBuffRatio;

                excessGoldFraction += excessGoldFractionHere;

                if (excessGoldFraction > goldToBuffRatio)
                {
                    excessGoldFraction -= goldToBuffRatio;
                    rawBuffsFromGold++;
                }

                // Every buff is its own timed stack lasting 3 s plus one per item, so 1 item gives
                // 4 s.
                float duration = 3 + this.stack;

                for (int i = 0; i < rawBuffsFromGold; i++)
                {
                    base.body.AddTimedBuff(rollOfPenniesArmor, duration);
                }
            }
        }
    }
}
