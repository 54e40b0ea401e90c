/*
 * Tests the unlockables for Elegy and the Heretic alt utility: that they are registered and
 * attached, that force-unlock keys drop them, and that the Elegy achievement grants on a bazaar
 * stage start. WithHeretic loads the Heretic companion under both force-unlock settings and reads
 * back the Elegy equipment, the last utility variant and the registration count.
 */
using System.Linq;
using R2API;
using RainstormRefinery.Challenges;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J34 Challenges.
    [Collection("default start")]
    public class ChallengesTests
    {
        [Fact]
        public void Unlockables_AreRegistered_AndLockElegy()
        {
            var defs = ContentAddition.UnlockableDefs;
            // Single also fails if either unlock is registered twice or not at all. The last field
            // checks that Elegy's equipment points at the Elegy unlock.
            Assert.Equal("RainstormRefinery.Equipment.ElegyOfExtinction,RainstormRefinery.Skills.Heretic.UmbralVault,True",
                string.Join(",", defs.Single(d => d == ChallengesRefined.elegyUnlock).cachedName, defs.Single(d => d == ChallengesRefined.hereticAltUtilityUnlock).cachedName,
                    GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse).unlockableDef == ChallengesRefined.elegyUnlock));
        }

        public static string WithHeretic(bool forceUnlocks)
        {
            Start.Run(new[] { "com.Moffein.Heretic" }, new[] { $"Items/Items - Lunar|Elegy of Extinction - Force Unlock={forceUnlocks}",
                $"Survivors/Survivors - Heretic|Heretic Alt Skills - Force Unlock={forceUnlocks}" });
            // The variant appended last to the Heretic utility family is expected to be the alt
            // utility skill.
            var vault = GetAssetPaths.Load<SkillFamily>(AssetLibrary.SkillFamily.HereticUtilityFamily).variants.Last();
            return string.Join(",", GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.LunarPortalOnUse).unlockableDef?.cachedName ?? "none",
                vault.skillDef.skillName, vault.unlockableDef?.cachedName ?? "none", ContentAddition.UnlockableDefs.Count);
        }

        [Theory]
        [InlineData(false, "RainstormRefinery.Equipment.ElegyOfExtinction,HereticAltUtilitySkill,RainstormRefinery.Skills.Heretic.UmbralVault,2")]
        [InlineData(true, "none,HereticAltUtilitySkill,none,0")]
        public void UmbralVaultAndElegy_AreLocked_UnlessForceUnlocked(bool forceUnlocks, string expected)
        {
            // Without force unlock, both defs carry an unlock and 2 are registered. With force
            // unlock, the skill is still added, but neither unlock exists and the count is 0.
            Assert.Equal(expected, Isolated.Run(typeof(ChallengesTests), nameof(WithHeretic), forceUnlocks));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void ElegyAchievement_IsGranted_OnAStageStartInTheBazaar(bool bazaar)
        {
            // OnInstall is expected to subscribe CheckForBazaar to onStageStartGlobal. OnUninstall
            // in finally removes it, so the handler does not linger for other tests.
            var achievement = new ChallengesRefined.ElegyAchievement();
            achievement.OnInstall();
            try
            {
                SceneCatalog.currentSceneDef = GetAssetPaths.Load<SceneDef>(bazaar ? AssetLibrary.SceneDef.bazaar : AssetLibrary.SceneDef.goldshores);
                // A stage starting in the bazaar should set shouldGrant; the Gilded Coast, as a
                // different hidden realm, should not.
                Start.Handler(typeof(Stage), nameof(Stage.onStageStartGlobal), "CheckForBazaar").DynamicInvoke(new GameObject("Stage").AddComponent<Stage>());
                Assert.Equal(bazaar, achievement.shouldGrant);
            }
            finally
            {
                achievement.OnUninstall();
                // Clearing the scene keeps this test's stage from leaking into later stage-start
                // checks.
                SceneCatalog.currentSceneDef = null;
            }
        }
    }
}
