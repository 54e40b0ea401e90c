/*
 * When enabled, wraps HealthComponent.TakeDamageProcess so a hit that takes a living victim from
 * not low health to low health also inflicts a burn from the attacker. The attacker's item count
 * and the victim's low-health state are read before the original damage runs, then compared with
 * the state after it.
 */
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using static UnityEngine.UI.GridLayoutGroup;
using RoR2.Projectile;
using UnityEngine.AddressableAssets;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class IgnitionTank
    {
        public static bool enabled = true;
        public IgnitionTank()
        {
            if (!enabled)
            {
                return;
            }

            ItemDef ignitionTank = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.StrengthenBurn);
            ignitionTank.pickupToken += "_REFINERY";
            ignitionTank.descriptionToken += "_REFINERY";
            On.RoR2.HealthComponent.TakeDamageProcess += IgnitionTankIgnite;
        }

        private void IgnitionBurnTweak(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(3)))
            {
                Debug.LogError($"{typeof(IgnitionTank)}: IgnitionBurnTweak hook failed"); // first match
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 2);
        }

        private static void IgnitionTankIgnite(On.RoR2.HealthComponent.orig_TakeDamageProcess orig, RoR2.HealthComponent self, RoR2.DamageInfo damageInfo)
        {
            CharacterBody attacker = null;
            CharacterMaster attackerMaster = null;
            if (damageInfo.attacker)
            {
                attacker = damageInfo.attacker.GetComponent<CharacterBody>();
                if (attacker)
                {
                    attackerMaster = attacker.master;
                }
            }
            // A count above 0 needs a master, and a master needs an attacker body, so attacker is
            // non-null whenever shouldAddIgnite stays true.
            int itemCount = attackerMaster ? attackerMaster.inventory.GetItemCountEffective(DLC1Content.Items.StrengthenBurn) : 0;
            // Checking isHealthLow before the hit limits the burn to the hit that crosses the
            // threshold; a victim that is already low gets none.
            bool shouldAddIgnite = !self.isHealthLow && itemCount > 0;

            // Hits on a member of the attacker's own team never ignite.
            if (attacker != null && self.body.teamComponent.teamIndex == attacker.teamComponent.teamIndex)
            {
                shouldAddIgnite = false;
            }

            orig(self, damageInfo); // let damage get applied first

            if (shouldAddIgnite && self.alive && self.isHealthLow)
            {
                bool flag = true;
                if (flag)
                {
                    // Total burn damage is 1.5 × the attacker's damage stat, so an attacker with
                    // 20 damage deals 30 before any upgrade.
                    RoR2.InflictDotInfo ignite = new RoR2.InflictDotInfo
                    {
                        victimObject = self.gameObject,
                        attackerObject = damageInfo.attacker,
                        totalDamage = 1.5f * attacker.damage,
                        dotIndex = RoR2.DotController.DotIndex.Burn,
                        damageMultiplier = 1f
                    };
                    if (attackerMaster?.inventory)
                    {
                        // The upgrade check may change the burn info through the ref before it is
                        // inflicted.
                        RoR2.StrengthenBurnUtils.CheckDotForUpgrade(attackerMaster.inventory, ref ignite);
                    }

                    RoR2.DotController.InflictDot(ref ignite);
                }
            }
        }
    }
}
