/*
 * Checks the Void item reworks. A certain Lost Seers Lenses roll deals an extra crit hit tagged
 * with VoidCritExecute, and the Voidsent Flame and Singularity Band blasts lose their proc
 * coefficients. VoidCrit builds an attacker and a victim and calls the global hit handler
 * directly. The victim's last damage taken is then the extra hit, or null when none was dealt. The
 * switched-off case runs through Isolated.Run. It shows that the Will-o-the-Wisp proc key lives
 * under the Uncommon section and leaves the wisp damage nerf in place.
 */
using R2API;
using RainstormRefinery.Items.VoidTier;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J27 Items, Void: Lost Seers Lenses extra execute hit, Voidsent Flame and Singularity Band without procs.
    [Collection("default start")]
    public class J27_VoidItemsTests
    {
        /// <summary>
        /// Attacker damage is 12 and the hit is 20 at proc coefficient 1. The result is whatever
        /// the victim's HealthComponent took last, which is null when the handler dealt no extra
        /// hit.
        /// </summary>
        static DamageInfo VoidCrit(int lenses)
        {
            // A GlobalEventManager instance is made only when none exists, so repeated calls reuse
            // it.
            if (!GlobalEventManager.instance) GlobalEventManager.instance = new GameObject("GlobalEventManager").AddComponent<GlobalEventManager>();
            CharacterBody attacker = TestKit.Body(DLC1Content.Items.CritGlassesVoid, lenses);
            attacker.damage = 12f;
            CharacterBody victim = TestKit.Body();
            var hit = new DamageInfo { attacker = attacker.gameObject, damage = 20f, procCoefficient = 1f };
            ((SharedHooks.Handle_GlobalHitEvent)Start.Handler(typeof(SharedHooks), nameof(SharedHooks.Handle_GlobalHitEvent_Actions), "VoidCritDamageEvent"))(victim, attacker, hit);
            return victim.healthComponent.lastDamageTaken;
        }

        [Fact]
        public void Lenses_CertainRoll_HitsVictimWithTaggedCrit_AndVoidProcsAreZeroed()
        {
            // 100 stacks at proc coefficient 1 make the 1%-per-stack roll certain.
            DamageInfo extra = VoidCrit(100);
            float wispProc = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ExplodeOnDeathVoidExplosion).GetComponent<DelayBlast>().procCoefficient;
            float bandProc = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ElementalRingVoidBlackHole).GetComponent<ProjectileExplosion>().blastProcCoefficient;
            // Expected: the extra hit is a crit, carries VoidCritExecute and has proc coefficient
            // 0, and both the wisp and band blasts have proc 0.
            Assert.Equal("True,True,0,0,0", string.Join(",", extra.crit, extra.HasModdedDamageType(VoidGlasses.VoidCritExecute), extra.procCoefficient, wispProc, bandProc));
        }

        [Fact]
        public void Lenses_NoStacks_NoExtraHit()
        {
            // With no lenses the roll never fires, so the victim takes no damage at all.
            Assert.Null(VoidCrit(0));
        }

        public static string KeysFalse()
        {
            Start.Run(null, new[] { "Items/Items - Void|Lost Seers Lenses=false", "Items/Items - Uncommon|Will-o-the-Wisp - no proc=false" });
            // The string is read as the hit handler, the damage manipulator, whether the flash
            // effect is null, the wisp proc, and the wisp damage nerf.
            return string.Join(",", TestKit.Has(typeof(SharedHooks), nameof(SharedHooks.Handle_GlobalHitEvent_Actions), "VoidCritDamageEvent"),
                TestKit.Has(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess", "VoidCritRework"), VoidGlasses.VoidCritFlashSimple == null,
                GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ExplodeOnDeathVoidExplosion).GetComponent<DelayBlast>().procCoefficient,
                TestKit.Has(typeof(IL.RoR2.HealthComponent), "TakeDamageProcess", "WillOWispDamageNerf"));
        }

        [Fact]
        public void KeysFalse_NoLensesHooks_WispKeepsItsProc_ButKeepsTheDamageNerf()
        {
            // Expected: no Lenses hooks, no flash effect, and a wisp proc of 1, while the wisp
            // damage nerf stays hooked.
            Assert.Equal("False,False,True,1,True", Isolated.Run(typeof(J27_VoidItemsTests), nameof(KeysFalse)));
        }
    }
}
