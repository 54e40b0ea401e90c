/*
 * Tests the Commando changes. Dodge runs the stored OnEnter and OnExit handlers of the roll state
 * around a fresh body and reports buff stacks and orig calls as one string. The facts compare that
 * string, and asset values loaded after start, with fixed expectations.
 */
using EntityStates.Commando;
using RoR2;
using RoR2.Projectile;
using RoR2.Skills;
using RainstormRefinery.Utils;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J05 Commando: CommandoRefined(), "Frag Grenade -> Magnetic Grenade" (its key set false: PluginStartTests).
    [Collection("default start")]
    public class J05_CommandoTests
    {
        // Dodge OnEnter then OnExit through the stored handlers: HiddenInvincibility stacks after each, and orig calls.
        static string Dodge(bool server)
        {
            CharacterBody body = TestKit.Body();
            var dodge = new DodgeState { outer = body.gameObject.AddComponent<EntityStateMachine>() };
            BuffDef invincible = TestKit.Indexed(RoR2Content.Buffs.HiddenInvincibility);
            int origCalls = 0;
            var enter = (On.EntityStates.Commando.DodgeState.hook_OnEnter)Start.Handler(typeof(On.EntityStates.Commando.DodgeState), "OnEnter", "CommandoDodge_AddInvincibility");
            var exit = (On.EntityStates.Commando.DodgeState.hook_OnExit)Start.Handler(typeof(On.EntityStates.Commando.DodgeState), "OnExit", "CommandoDodge_RemoveInvincibility");
            // The same sequence runs as server or as client, so the off-server case differs only
            // in whether the buff is added.
            return TestKit.Server(server, () =>
            {
                enter(s => origCalls++, dodge);
                int during = body.GetBuffCount(invincible);
                exit(s => origCalls++, dodge);
                // Format is stacks during the roll, stacks after it, orig calls; "1,0,2" means one
                // stack added on enter and removed on exit, with orig reached both times.
                return $"{during},{body.GetBuffCount(invincible)},{origCalls}";
            });
        }

        [Fact]
        public void Commando_DodgeInvincible_BarrageCooldown_StickyGrenade()
        {
            // Collects every stick component on the grenade projectile; the expected "1,True"
            // needs exactly one, with ignoreWorld set.
            var stick = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CommandoGrenadeProjectile).GetComponents<ProjectileStickOnImpact>();
            Assert.Equal("1,0,2|6|1,True", string.Join("|", Dodge(true),
                GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.CommandoBodyBarrage).baseRechargeInterval,
                stick.Length + "," + (stick.Length > 0 && stick[0].ignoreWorld)));
        }

        [Fact]
        public void Dodge_OffTheServer_AddsNoBuff()
        {
            // Off the server no stack is ever added, but orig is still called on enter and on
            // exit.
            Assert.Equal("0,0,2", Dodge(false));
        }
    }
}
