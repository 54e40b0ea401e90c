/*
 * Checks the Common item reworks. Roll of Pennies armor goes through the stat channel, the Elusive
 * Antlers cap is computed without asking orig, and the Fireworks projectile ignites. The
 * switched-off case runs through Isolated.Run with four item keys set false. It then counts
 * handlers whose declaring type names the item.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Items.CommonTier;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J23 items, Common: CommonItemsRefined() and its keys (Fireworks, Roll of Pennies, Stun Grenade, Warbanner).
    [Collection("default start")]
    public class J23_CommonItemsTests
    {
        /// <summary>
        /// Runs Roll of Pennies' stat handler on a body that holds the given number of armor buff
        /// stacks, and returns the armorAdd it wrote.
        /// </summary>
        static float PenniesArmor(int stacks) => TestKit.Stats(typeof(RollOfPennies), TestKit.Buffed(RollOfPennies.rollOfPenniesArmor, stacks)).armorAdd;

        // The recording orig answers 99: the rework never asks it.
        static int AntlersMaxStack(int antlers) =>
            ((On.RoR2.CharacterBody.hook_GetElusiveAntlersCurrentMaxStack)Start.Handler(typeof(On.RoR2.CharacterBody), "GetElusiveAntlersCurrentMaxStack", "ElusiveAntlersReducedStacking"))
                (s => 99, TestKit.Body(DLC2Content.Items.SpeedBoostPickup, antlers));

        /// <summary>
        /// Reads the loaded Fireworks prefab as "damage type,turbulence". The same helper serves
        /// both the default and the switched-off runs.
        /// </summary>
        static string Firework()
        {
            GameObject firework = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FireworkProjectile);
            return firework.GetComponent<ProjectileDamage>().damageType.damageType + "," + firework.GetComponent<MissileController>().turbulence;
        }

        [Fact]
        public void CommonItems_PenniesArmor_AntlerCap_IgnitingFireworks()
        {
            // Expected: 3 buff stacks give 3 armor, 3 Antlers cap at 7 and 0 Antlers cap at 3.
            // Neither cap is 99, so the handler never called orig. Fireworks ignite on hit with
            // turbulence 4.
            Assert.Equal("3,7,3,IgniteOnHit,4", string.Join(",", PenniesArmor(3), AntlersMaxStack(3), AntlersMaxStack(0), Firework()));
        }

        [Fact]
        public void PenniesArmor_NoStacks_AddsNothing()
        {
            Assert.Equal(0f, PenniesArmor(0));
        }

        public static string KeysFalse()
        {
            Start.Run(null, new[] { "Items/Items - Common|Fireworks=false", "Items/Items - Common|Roll of Pennies=false", "Items/Items - Common|Stun Grenade=false", "Items/Items - Common|Warbanner=false" });
            // Matches by declaring type name, so lambdas or nested types inside an item class
            // still count toward that item.
            int Of(System.Type type, string name, string item) => Start.Handlers(type, name).Count(d => d.Method.DeclaringType.FullName.Contains(item));
            return string.Join(",", Firework(), Of(typeof(RecalculateStatsAPI), "GetStatCoefficients", "RollOfPennies"),
                Of(typeof(SharedHooks), "Handle_PostTakeDamageProcess_Actions", "StunGrenade"), Of(typeof(On.RoR2.Items.WardOnLevelManager), "OnCharacterLevelUp", "WarBanner"));
        }

        [Fact]
        public void KeysFalse_LeaveTheirItemsOut_FireworkTurbulenceStays()
        {
            // Expected: Fireworks go back to the Generic damage type but keep turbulence 4, and no
            // handler is left for the other three items.
            Assert.Equal("Generic,4,0,0,0", Isolated.Run(typeof(J23_CommonItemsTests), nameof(KeysFalse)));
        }
    }
}
