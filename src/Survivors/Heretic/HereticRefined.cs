/*
 * Entry point for the Heretic changes. The constructor builds each feature class, and each of
 * those applies its own edits as it is constructed. It then copies Commando's drop pod onto the
 * HereticBody prefab, changes its sound events, and hooks CharacterBody.ReplaceSkillIfItemPresent.
 * UmbralVault is built only when both the rework flag and addNewContent are true, and HereticIDRS
 * only when doItemDisplays is set.
 */
using System.Linq;
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using UnityEngine.Networking;
using UnityEngine.AddressableAssets;
using RoR2.Skills;
using static RainstormRefinery.Utils.GetAssetPaths;
using EntityStates.Commando;
using EntityStates;
using static UnityEngine.UI.Image;
using LegacyResourcesAPI = RoR2.LegacyResourcesAPI;
using RoR2.Orbs;

namespace RainstormRefinery.Survivors.Heretic
{
    public class HereticRefined
    {
        /// <summary>
        /// Read once in the constructor, so changing it after HereticRefined has been built has no
        /// effect.
        /// </summary>
        public static bool doItemDisplays = true;
        public static bool forceAltSkillsUnlock = false;

        public HereticRefined()
        {
            new HereticAnimations();
            new HereticRegen();
            new LunarPrimary();
            new SlicingMaelstrom();
            new Shadowfade();
            new Ruin();
            if (RainstormRefinery.HereticReworkLoaded && RainstormRefinery.addNewContent) new UmbralVault();
            if (doItemDisplays) new HereticIDRS();


            GameObject HereticBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticBody);

            CharacterBody body = HereticBody.GetComponent<CharacterBody>();
            // The pod prefab reference is taken from the Commando body prefab.
            body.preferredPodPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CommandoBody).GetComponent<CharacterBody>().preferredPodPrefab;


            // tweak ai so hereti can catch up with the player better
            new HereticAI();


            // sfx fixes
            SfxLocator locator = HereticBody.GetComponent<SfxLocator>();
            locator.jumpSound = "Play_heretic_sprint_end";
            locator.fallDamageSound = "Play_char_land_fall_damage"; //commando sound
            locator.sprintLoopStop = "";





            // replaceskillifitempresent fix! am i going insane??
            On.RoR2.CharacterBody.ReplaceSkillIfItemPresent += CharacterBody_ReplaceSkillIfItemPresent;
        }



        // hopefully prevent the main special and primary from being overridden when custom special replacements are implemented
        private void CharacterBody_ReplaceSkillIfItemPresent(On.RoR2.CharacterBody.orig_ReplaceSkillIfItemPresent orig, CharacterBody self, GenericSkill skill, ItemIndex itemIndex, RoR2.Skills.SkillDef skillDef)
        {
            // For Heretic the original is skipped, so no skill is swapped in through this call.
            // HereticBodyIndex is set lazily in HereticRegen's hook, and only when the rework is
            // loaded. While it is still null, this != test is true for every body and the original
            // always runs.
            if (self.bodyIndex != HereticRegen.HereticBodyIndex)
            {
                orig.Invoke(self, skill, itemIndex, skillDef);
            }
        }
    }
}
