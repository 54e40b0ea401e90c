/*
 * Replaces the lunar utility replacement with a new skill def that runs ShadowfadeNoJumpState. It
 * also adds an intangible buff that blocks sprint start and stop handling and grants fall damage
 * immunity. The constructor creates the two buffs, then builds and registers the skill, then
 * registers the entity state, and only then installs the hooks. CommonAssets.Load puts the new
 * skill in as the item's replacement skill. When the rework is loaded, the first variant of the
 * Heretic utility family is also swapped once the skill catalog is ready.
 */
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using UnityEngine.Networking;
using static RainstormRefinery.Utils.TordetroUtils;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using EntityStates;
using rail = RainstormRefinery.RainstormRefinery;
using RainstormRefinery.Survivors.Heretic.CustomStates;
using static UnityEngine.UI.GridLayoutGroup;
using RoR2.Audio;

namespace RainstormRefinery.Survivors.Heretic
{
    public class Shadowfade
    {
        /// <summary>
        /// Public statics set by the constructor and null before it runs; the hooks below test for
        /// intangible.
        /// </summary>
        public static UmbralVault.LunarUtilityReplacementSkill newShadowfadeSkill;
        public static BuffDef intangible;
        public static BuffDef shadowfadeActiveBuff;


        public const float shadowfadeAirControl = 0.75f;





        public Shadowfade()
        {
            shadowfadeActiveBuff = CreateBuffDef("bdShadowfadeActive <RainstormRefinery>", false, false, false, true, Color.white, GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdBoostAllStatsBuff).iconSprite, true);
            intangible = CreateBuffDef("bdIntangible <RainstormRefinery>", false, false, false, true, Color.white, GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdCloak).iconSprite, true);


            GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.LunarUtilityReplacement).descriptionToken = "ITEM_LUNARUTILITYREPLACEMENT_DESC_REFINERY";

            // SKILL
            newShadowfadeSkill = ScriptableObject.CreateInstance<UmbralVault.LunarUtilityReplacementSkill>();
            newShadowfadeSkill.activationStateMachineName = "Body";
            newShadowfadeSkill.baseMaxStock = 1;
            // Because beginSkillCooldownOnSkillEnd is set, the 8 second recharge starts only once
            // the state exits.
            newShadowfadeSkill.baseRechargeInterval = 8f;
            newShadowfadeSkill.beginSkillCooldownOnSkillEnd = true;
            newShadowfadeSkill.canceledFromSprinting = false;
            newShadowfadeSkill.forceSprintDuringState = true;
            newShadowfadeSkill.fullRestockOnAssign = false;
            newShadowfadeSkill.interruptPriority = InterruptPriority.PrioritySkill;
            newShadowfadeSkill.isCombatSkill = false;
            newShadowfadeSkill.mustKeyPress = false;
            newShadowfadeSkill.rechargeStock = 1;
            newShadowfadeSkill.requiredStock = 1;
            newShadowfadeSkill.stockToConsume = 1;
            newShadowfadeSkill.icon = Addressables.LoadAssetAsync<SkillDef>("RoR2/Base/LunarSkillReplacements/LunarUtilityReplacement.asset").WaitForCompletion().icon;
            newShadowfadeSkill.skillDescriptionToken = "SKILL_LUNAR_UTILITY_REPLACEMENT_DESCRIPTION";
            newShadowfadeSkill.skillName = "HereticAltUtilitySkill";
            newShadowfadeSkill.skillNameToken = "SKILL_LUNAR_UTILITY_REPLACEMENT_NAME";
            newShadowfadeSkill.keywordTokens = new string[]
            {
                "HERETIC_UTILITY_LUNAR_UPGRADE_DESCRIPTION"
            };
            R2API.ContentAddition.AddSkillDef(newShadowfadeSkill);



            // ENTITY STATE
            bool success = false;
            // The state must be registered before activationState is set. On failure the
            // constructor returns here, leaving activationState unset and none of the hooks below
            // installed.
            var stateType = R2API.ContentAddition.AddEntityState<ShadowfadeNoJumpState>(out success);
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Survivors.Heretic.Shadowfade: Custom Entity State failed to load");
                return;
            }
            newShadowfadeSkill.activationState = stateType; // set to custom entity state



            // patch for when skill is actually equipped (CommonAsset loads)
            On.RoR2.CharacterBody.CommonAssets.Load += CommonAssets_Load;


            // patch to make skill Ult compliant
            if (RainstormRefinery.HereticReworkLoaded)
            {
                // Deferred until SkillCatalog reports its skills as defined; it then overwrites
                // variant 0 of the Heretic utility family.
                SkillCatalog.skillsDefined.CallWhenAvailable(delegate ()
                {
                    SkillFamily utilityFamily = GetAssetPaths.Load<SkillFamily>(AssetLibrary.SkillFamily.HereticUtilityFamily);
                    utilityFamily.variants[0].skillDef = newShadowfadeSkill;
                });
            }


            // no sounds while intangible
            On.RoR2.CharacterBody.OnSprintStart += OnSprintStartDisableSound;
            On.RoR2.CharacterBody.OnSprintStop += OnSprintStopDisableSound;
            On.RoR2.GlobalEventManager.IsImmuneToFallDamage += ShadowfadeFallImmune;
        }




        /// <summary>
        /// Runs the original first, so this assignment is the value that remains afterwards.
        /// </summary>
        private void CommonAssets_Load(On.RoR2.CharacterBody.CommonAssets.orig_Load orig)
        {
            orig.Invoke();
            CharacterBody.CommonAssets.lunarUtilityReplacementSkillDef = newShadowfadeSkill;
        }



        private bool ShadowfadeFallImmune(On.RoR2.GlobalEventManager.orig_IsImmuneToFallDamage orig, GlobalEventManager self, CharacterBody body)
        {
            // Intangible bodies are always immune; for every other body the original decides.
            if (body.HasBuff(intangible))
            {
                return true;
            }
            return orig.Invoke(self, body);
        }

        private void OnSprintStartDisableSound(On.RoR2.CharacterBody.orig_OnSprintStart orig, CharacterBody self)
        {
            // The whole original OnSprintStart is skipped while intangible, not only its sound;
            // OnSprintStop below does the same.
            if (!self.HasBuff(intangible)) orig.Invoke(self);
        }


        private void OnSprintStopDisableSound(On.RoR2.CharacterBody.orig_OnSprintStop orig, CharacterBody self)
        {
            if (!self.HasBuff(intangible)) orig.Invoke(self);
        }
    }
}
