/*
 * Reworks the Bandit blade secondary with new description and keyword tokens, a stronger forward
 * lunge, a 5 s base cooldown, and a larger, shifted hitbox on the body prefab. Two hooks complete
 * it. The SuperBleed DoT's damage coefficient drops to 0.25 after the DoT catalog initialises.
 * Skill-sourced hits on a body carrying the SuperBleed buff deal 25% more damage and show the
 * DeathMark color.
 */
using EntityStates;
using EntityStates.Bandit2.Weapon;
using UnityEngine;
using UnityEngine.AddressableAssets;
using RoR2;
using RainstormRefinery.Utils;
using RoR2.Skills;
using System;
using Object = UnityEngine.Object;
using R2API;
using HuntressAutoaimFix;

namespace RainstormRefinery.Survivors.Bandit
{
    public class DaggerSecondary
    {
        public DaggerSecondary()
        {
            SkillDef slashBladeSkilldef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SlashBlade);
            slashBladeSkilldef.skillDescriptionToken += "_REFINERY";
            slashBladeSkilldef.keywordTokens = new string[] { "KEYWORD_AGILE", "KEYWORD_SUPERBLEED_REFINERY", 
                "KEYWORD_SUPERBLEED_UNIQUE" };

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Bandit2/EntityStates.Bandit2.Weapon.SlashBlade.asset", 
                "forceForwardVelocity", "600");
            slashBladeSkilldef.baseRechargeInterval = 5;
            CharacterBody banditBody = Addressables.LoadAssetAsync<GameObject>("RoR2/Base/Bandit2/Bandit2Body.prefab").WaitForCompletion().GetComponent<CharacterBody>();
            // GetComponentInChildren returns only the first HitBoxGroup found. If that one is not
            // named SlashBlade, the hitbox is left unchanged.
            HitBoxGroup daggerHitBox = banditBody.GetComponentInChildren<HitBoxGroup>();
            if (daggerHitBox.groupName == "SlashBlade")
            {
                Transform box = daggerHitBox.hitBoxes[0].transform;
                // The scale is set outright, but the position is added to, so each construction
                // moves the box one more unit along local z.
                box.localScale = new Vector3(10.35f, 6, 7.5f);
                box.localPosition += new Vector3(0, 0, 1);
            }
            
            On.RoR2.DotController.InitDotCatalog += WeakenSuperBleed;
            SharedHooks.Handle_PreTakeDamageProcess_Actions += DaggerSuperBleedDamageBoost;
        }

        private void WeakenSuperBleed(On.RoR2.DotController.orig_InitDotCatalog orig)
        {
            orig();
            // orig runs first so that dotDefs is populated before the SuperBleed entry is changed.
            DotController.dotDefs[(int)DotController.DotIndex.SuperBleed].damageCoefficient = 0.25f;
        }

        private void DaggerSuperBleedDamageBoost(HealthComponent self, ref DamageInfo damageInfo)
        {
            // The attacker is not checked, so any skill-sourced hit on a bleeding body qualifies.
            // For example, 100 damage becomes 125.
            if (self.body.HasBuff(RoR2Content.Buffs.SuperBleed) && damageInfo.damageType.IsDamageSourceSkillBased)
            {
                damageInfo.damage *= 1.25f;
                damageInfo.damageColorIndex = DamageColorIndex.DeathMark;
            }
        }
    }
}
