/*
 * Checks the Lunar item changes: Elegy's equipment def values, the Helfire Tincture numbers, how
 * the Glowing Meteorite wave picks targets and sets hit chance, and the Neutronium Weight rework.
 * Handlers run after origs that write their own values, so the assertions show the handler
 * overriding them. The weight's behaviour is driven by calling its non-public methods through
 * reflection in order: Awake, FixedUpdate, a hit, then further ticks. The switched-off case runs
 * through Isolated.Run with the Neutronium Weight and Elegy keys set false.
 */
using System.Linq;
using System.Reflection;
using R2API;
using RainstormRefinery.Items.LunarTier;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J28 Items, Lunar: Elegy of Extinction, Helfire Tincture nerf, Glowing Meteorite waves, Neutronium Weight rework.
    [Collection("default start")]
    public class J28_LunarItemsTests
    {
        /// <summary>
        /// Orig stores all targets and sets hitChance to 1. The wave returned shows what the
        /// handler changed after that.
        /// </summary>
        static MeteorStormController.MeteorWave Wave(int targets)
        {
            var wave = new MeteorStormController.MeteorWave(new CharacterBody[0], Vector3.zero);
            ((On.RoR2.MeteorStormController.MeteorWave.hook_ctor)Start.Handler(typeof(On.RoR2.MeteorStormController.MeteorWave), "ctor", "MeteorWave_ctor"))(
                (w, t, c) => { w.targets = t; w.hitChance = 1f; }, wave, new CharacterBody[targets], Vector3.zero);
            return wave;
        }

        [Fact]
        public void Elegy_Helfire_AndMeteorWaves_TakeTheirValues()
        {
            EquipmentDef elegy = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse);
            HelfireController helfire = new GameObject("Helfire").AddComponent<HelfireController>();
            ((On.RoR2.HelfireController.hook_Awake)Start.Handler(typeof(On.RoR2.HelfireController), "Awake", "HelfireController_Awake"))(
                h => { h.healthFractionPerSecond = 0.25f; h.enemyDamageScalar = 24f; }, helfire);
            // With 25 targets, the expected wave keeps 20 and uses hit chance 0.6.
            MeteorStormController.MeteorWave wave = Wave(25);
            Assert.Equal("100,True,EQUIPMENT_TEMPITEMCONVERSION_NAME,0.04,20,20,0.6", string.Join(",", elegy.cooldown, elegy.canDrop, elegy.nameToken,
                helfire.healthFractionPerSecond, helfire.enemyDamageScalar, wave.targets.Length, wave.hitChance));
        }

        [Fact]
        public void MeteorWave_KeepsAllOfFewerThanTwentyTargets()
        {
            MeteorStormController.MeteorWave wave = Wave(5);
            // With 5 targets, all 5 stay and only the hit chance changes, to 0.6.
            Assert.Equal("5,0.6", $"{wave.targets.Length},{wave.hitChance}");
        }

        [Fact]
        public void NeutroniumWeight_TurnsTheBehaviourOn_RegistersItsOrb_AndSkipsTheVanillaProjectile()
        {
            bool origCalled = false;
            ((On.RoR2.Items.TransferDebuffOnHitUtils.hook_FireProjectile)Start.Handler(typeof(On.RoR2.Items.TransferDebuffOnHitUtils), "FireProjectile", "TransferDebuffOnHitUtils_FireProjectile"))(
                (b, t) => origCalled = true, TestKit.Body(), new GameObject("Target"));
            // Expected: the rework flag is on, the orb effect is registered under its name, and
            // the game's projectile orig never runs.
            Assert.Equal("True,True,False", string.Join(",", NeutroniumWeight.NeutroniumWeightBehavior.itemReworkEnabled,
                ContentAddition.Effects.Contains(NeutroniumWeight.NeutroniumOrbEffect) && NeutroniumWeight.NeutroniumOrbEffect.name == "NeutroniumOrbEffect", origCalled));
        }

        /// <summary>
        /// Invokes a non-public instance method declared on the behaviour's own type. When no
        /// method has that name, GetMethod returns null and the call throws.
        /// </summary>
        static void Call(object behaviour, string message, params object[] args) =>
            behaviour.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly).Invoke(behaviour, args);

        // One weight's debuff flies to a hit enemy (0.5 s); once that enemy's body is destroyed, it comes back to
        // the owner: "owner,enemy before the destroy / owner after".
        [Fact]
        public void NeutroniumWeight_DebuffOnADestroyedEnemy_ReturnsToItsOwner()
        {
            BuffDef debuff = TestKit.Indexed(DLC3Content.Buffs.TransferDebuffOnHit);
            CharacterBody owner = TestKit.Body();
            var weight = owner.gameObject.AddComponent<NeutroniumWeight.NeutroniumWeightBehavior>();
            weight.stack = 1;
            // Awake and one FixedUpdate run before any hit, so the behaviour is set up when the
            // hit arrives.
            Call(weight, "Awake");
            Call(weight, "FixedUpdate");
            CharacterBody enemy = TestKit.Body();
            // Primary is passed as the damage source so that the hit counts for the transfer
            // action.
            Call(weight, "TransferDebuffOnHitAction", new DamageReport { victim = enemy.gameObject.AddComponent<HealthComponent>(), victimBody = enemy,
                attackerBody = owner, damageInfo = new DamageInfo { damageType = DamageSource.Primary } });
            // 30 ticks give the debuff time to land on the enemy, which gives the expected "0,1"
            // before the destroy.
            for (int i = 0; i < 30; i++) Call(weight, "FixedUpdate");
            string before = $"{owner.GetBuffCount(debuff)},{enemy.GetBuffCount(debuff)}";
            Object.Destroy(enemy.gameObject);
            Call(weight, "FixedUpdate");
            // Expected: the enemy holds the debuff before the destroy, and after one more tick the
            // owner holds it again.
            Assert.Equal("0,1 / 1", before + " / " + owner.GetBuffCount(debuff));
        }

        public static string KeysFalse()
        {
            Start.Run(null, new[] { "Items/Items - Lunar|Neutronium Weight=false", "Items/Items - Lunar|Elegy of Extinction=false" });
            EquipmentDef elegy = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse);
            // The string is read as the rework flag, whether the orb is null, the projectile hook
            // names, the stat manipulator, the refined pickup text, Elegy's cooldown, and Elegy's
            // name token.
            return string.Join(",", NeutroniumWeight.NeutroniumWeightBehavior.itemReworkEnabled, NeutroniumWeight.NeutroniumOrbEffect == null,
                TestKit.Names(typeof(On.RoR2.Items.TransferDebuffOnHitUtils), "FireProjectile"), TestKit.Has(typeof(IL.RoR2.CharacterBody), "RecalculateStats", "NeutroniumWeightStatUpdate"),
                GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TransferDebuffOnHit).pickupToken.EndsWith("_REFINERY"), elegy.cooldown, elegy.nameToken == "EQUIPMENT_TEMPITEMCONVERSION_NAME");
        }

        [Fact]
        public void KeysFalse_LeaveNeutroniumWeightVanilla_AndElegyUntouched()
        {
            // Expected: the weight is fully back to the game's version, and Elegy has cooldown 0
            // and its original name token.
            Assert.Equal("False,True,,False,False,0,False", Isolated.Run(typeof(J28_LunarItemsTests), nameof(KeysFalse)));
        }
    }
}
