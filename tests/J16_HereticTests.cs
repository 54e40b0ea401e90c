/*
 * Tests the Heretic changes. Handlers for skill replacement and fall damage are called on bare
 * bodies with stub orig delegates, and the monster AI drivers and skill registration are read
 * after start. HereticStart restarts with or without the companion plugin id and with the displays
 * key set. HereticRegen.HereticBodyIndex is static and shared, so every test that sets it clears
 * it in finally.
 */
using System.Linq;
using RainstormRefinery.Survivors.Heretic;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Skills;
using UnityEngine;
using Xunit;

namespace RainstormRefinery.Tests
{
    // J16 Heretic: HereticRefined(); "Heretic Item Displays"; companion com.Moffein.Heretic for the rework parts.
    [Collection("default start")]
    public class J16_HereticTests
    {
        /// <summary>
        /// Bare body carrying the given body index.
        /// </summary>
        static CharacterBody Body(BodyIndex index) { var b = new GameObject("Body").AddComponent<CharacterBody>(); b.bodyIndex = index; return b; }

        /// <summary>
        /// Calls the skill-replacement handler with a stub orig that only records being called, so
        /// a false return means the handler skipped orig.
        /// </summary>
        static bool ReplaceSkillReachesOrig(BodyIndex body)
        {
            bool called = false;
            var handler = (On.RoR2.CharacterBody.hook_ReplaceSkillIfItemPresent)Start.Handler(typeof(On.RoR2.CharacterBody), "ReplaceSkillIfItemPresent", "CharacterBody_ReplaceSkillIfItemPresent");
            // A null skill, no item and a null def are enough, since the test only checks whether
            // orig runs.
            handler((s, sk, i, d) => called = true, Body(body), null, ItemIndex.None, null);
            return called;
        }

        [Fact]
        public void HereticRefined_SkipsItemSkillReplacement_FallImmuneWhileIntangible_RebuildsTheAI_AndAddsShadowfade()
        {
            bool skipped;
            // Index 7 matches the body built below, so the handler sees a Heretic.
            HereticRegen.HereticBodyIndex = (BodyIndex)7;
            // The index is reset to null in finally, so later tests start with it unknown.
            try { skipped = !ReplaceSkillReachesOrig((BodyIndex)7); } finally { HereticRegen.HereticBodyIndex = null; }
            CharacterBody intangible = Body(BodyIndex.None);
            intangible.AddBuff(Shadowfade.intangible.Indexed());
            var fall = (On.RoR2.GlobalEventManager.hook_IsImmuneToFallDamage)Start.Handler(typeof(On.RoR2.GlobalEventManager), "IsImmuneToFallDamage", "ShadowfadeFallImmune");
            string[] drivers = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticMonsterMaster).GetComponents<AISkillDriver>().Select(d => d.customName).ToArray();
            // Expected results: the replacement is skipped, and the body is fall immune although
            // orig answers false. The monster has eight AI drivers, from ShadowfadeFlee first to
            // Chase last, and the new Shadowfade skill is registered with R2API.
            Assert.Equal("True,True,8,ShadowfadeFlee,Chase,True", string.Join(",", skipped, fall((s, b) => false, null, intangible), drivers.Length, drivers[0], drivers[^1],
                R2API.ContentAddition.SkillDefs.Contains(Shadowfade.newShadowfadeSkill)));
        }

        [Theory]
        [InlineData(null, 7)]  // index not known yet (its IL has not run): every body reaches orig
        [InlineData(3, 7)]     // another body
        public void ReplaceSkill_OtherOrUnknownBody_ReachesOrig(int? heretic, int body)
        {
            // null leaves the index unknown, and 3 makes body 7 a different body.
            HereticRegen.HereticBodyIndex = (BodyIndex?)heretic;
            try { Assert.True(ReplaceSkillReachesOrig((BodyIndex)body)); } finally { HereticRegen.HereticBodyIndex = null; }
        }

        [Fact]
        public void FallDamage_WithoutIntangible_IsOrigsAnswer()
        {
            var fall = (On.RoR2.GlobalEventManager.hook_IsImmuneToFallDamage)Start.Handler(typeof(On.RoR2.GlobalEventManager), "IsImmuneToFallDamage", "ShadowfadeFallImmune");
            // The body has no intangible buff, so the handler returns orig's false.
            Assert.False(fall((s, b) => false, null, Body(BodyIndex.None)));
        }

        public static string HereticStart(bool companion, bool displays)
        {
            // Passes the companion plugin id as the first argument to Start.Run only when asked,
            // and the displays key as lower-case true or false.
            Start.Run(companion ? new[] { "com.Moffein.Heretic" } : null, new[] { $"Survivors/Survivors - Heretic|Heretic Item Displays={displays.ToString().ToLower()}" });
            // Marks the skill catalog available, so work deferred until skills are defined runs
            // before the family is read.
            SkillCatalog.skillsDefined.MakeAvailable();
            bool regenHook = Start.Handlers(typeof(IL.RoR2.HealthComponent), "ServerFixedUpdate").Any(d => d.Method.Name == "HereticReworkedRegen");
            bool shadowfadeInFamily = GetAssetPaths.Load<SkillFamily>(AssetLibrary.SkillFamily.HereticUtilityFamily).variants[0].skillDef == Shadowfade.newShadowfadeSkill;
            // Reports whether the regen IL hook is attached, whether Shadowfade is the first
            // utility variant, and how many key asset rule groups the display set holds.
            return string.Join(",", regenHook, shadowfadeInFamily, GetAssetPaths.Load<ItemDisplayRuleSet>(AssetLibrary.ItemDisplayRuleSet.idrsHeretic).keyAssetRuleGroups.Length);
        }

        [Theory]
        [InlineData(false, true, "False,False,2")]  // no rework: no regen hook, no family swap; displays built
        [InlineData(true, false, "True,True,0")]    // rework loaded: regen hook, Shadowfade swapped in; displays key false: none
        public void Companion_AddsReworkParts_AndDisplaysKeyFalse_BuildsNoDisplays(bool companion, bool displays, string expected)
        {
            Assert.Equal(expected, Isolated.Run(typeof(J16_HereticTests), nameof(HereticStart), companion, displays));
        }
    }
}
