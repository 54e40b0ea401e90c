/*
 * Builds an alternate Heretic utility skill and the visual effects it uses. The constructor first
 * prepares two effect prefabs from a bundle, reusing materials and meshes taken from game assets,
 * then registers an entity state and a skill definition and appends that skill to the Heretic
 * utility family behind an unlock. The nested skill type rescales its cooldown with the count of a
 * lunar item and keeps that cooldown current by listening for inventory changes on the body that
 * holds the skill.
 */
using EntityStates;
using RainstormRefinery.Challenges;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Skills;
using System;
using System.Reflection;
using UnityEngine;
using Object = UnityEngine.Object;
using RainstormRefinery.Survivors.Heretic.CustomStates;

namespace RainstormRefinery.Survivors.Heretic
{
    public class UmbralVault
    {
        /// <summary>
        /// Static, so each construction overwrites the previous definition and effect prefabs.
        /// </summary>
        public static LunarUtilityReplacementSkill umbralVaultDef;
        public static GameObject coreVfxPrefab;
        public static GameObject jumpVfxPrefab;

        /// <summary>
        /// Effects are prepared before the skill is created; each step returns early on its own
        /// load failure without stopping the other.
        /// </summary>
        public UmbralVault()
        {
            CreateVFX();
            CreateSkillDef();
        }

        public void CreateSkillDef()
        {
            bool success = false;
            // The state must be registered before it can be used as the activation state; on
            // failure no skill definition or family variant is created.
            SerializableEntityStateType vaultState = ContentAddition.AddEntityState<UmbralVaultState>(out success);

            if (!success)
            {
                Debug.LogError($"{MethodBase.GetCurrentMethod().DeclaringType}: Custom Entity State failed to load");
                return;
            }

            umbralVaultDef = ScriptableObject.CreateInstance<LunarUtilityReplacementSkill>();
            umbralVaultDef.activationState = vaultState;
            umbralVaultDef.activationStateMachineName = "Body";
            umbralVaultDef.baseMaxStock = 1;
            umbralVaultDef.baseRechargeInterval = 6;
            // With this set, the 6-second recharge starts only after the vault state ends, not
            // when the skill fires.
            umbralVaultDef.beginSkillCooldownOnSkillEnd = true;
            umbralVaultDef.canceledFromSprinting = false;
            umbralVaultDef.forceSprintDuringState = true;
            umbralVaultDef.fullRestockOnAssign = false;
            umbralVaultDef.interruptPriority = InterruptPriority.PrioritySkill;
            umbralVaultDef.isCombatSkill = false;
            umbralVaultDef.mustKeyPress = false;
            umbralVaultDef.rechargeStock = 1;
            umbralVaultDef.requiredStock = 1;
            umbralVaultDef.stockToConsume = 1;
            umbralVaultDef.icon = ModAssets.mainBundle.LoadAsset<Sprite>("texHereticAltUtilityIcon.png");
            umbralVaultDef.skillDescriptionToken = "HERETIC_UTILITY_ALT_DESCRIPTION";
            umbralVaultDef.skillName = "HereticAltUtilitySkill";
            umbralVaultDef.skillNameToken = "HERETIC_UTILITY_ALT_NAME";
            umbralVaultDef.keywordTokens = new string[1] { "HERETIC_UTILITY_ALT_LUNAR_UPGRADE_DESCRIPTION" };
            // The definition is registered with the content system before it is referenced by the
            // family variant below.
            ContentAddition.AddSkillDef(umbralVaultDef);

            SkillFamily skillFamily = GetAssetPaths.Load<SkillFamily>(AssetLibrary.SkillFamily.HereticUtilityFamily);
            // Array.Resize allocates a new array one slot longer and assigns it back to the family
            // field, so existing variants keep their indices and the new one goes last.
            Array.Resize(ref skillFamily.variants, skillFamily.variants.Length + 1);
            skillFamily.variants[skillFamily.variants.Length - 1] = new SkillFamily.Variant
            {
                skillDef = umbralVaultDef,
                unlockableDef = ChallengesRefined.hereticAltUtilityUnlock,
                viewableNode = new ViewablesCatalog.Node(umbralVaultDef.skillNameToken, false),
            };

        }

        public void CreateVFX()
        {
            // Loading VFX
            Material featherRingsMaterial = GetAssetPaths.Load<Material>(AssetLibrary.Material.matCrowstormFeatherRepeated);
            Material engiFeatherMat = GetAssetPaths.Load<Material>(AssetLibrary.Material.matCrowstormFeather);
            Material umbralMat = GetAssetPaths.Load<Material>(AssetLibrary.Material.matCrowstormEffectCenter);
            Material glowMat = GetAssetPaths.Load<Material>(AssetLibrary.Material.matGlow1Soft);
            Material sparkMat = GetAssetPaths.Load<Material>(AssetLibrary.Material.matLunarNeedleImpactEffect);
            Material slashMat = GetAssetPaths.Load<Material>(AssetLibrary.Material.matWoundSlashTrail);

            // Both meshes come from child objects found by path; if a path does not match, Find
            // returns null and the chained .gameObject throws before any prefab is touched.
            Mesh featherRingMesh = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.CrowstormCoreVFX).transform.Find("Loop/FeatherRings").gameObject.GetComponent<ParticleSystemRenderer>().mesh;
            Mesh slashMesh = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LunarSecondaryGhost).transform.Find("SwingTrail, Flattened").gameObject.GetComponent<ParticleSystemRenderer>().mesh;

            coreVfxPrefab = ModAssets.mainBundle.LoadAsset<GameObject>("CrowstormCoreAlt.prefab");

            // If the core prefab is missing, the method returns here, so jumpVfxPrefab is never
            // loaded or registered.
            if (!coreVfxPrefab)
            {
                Debug.LogError($"{MethodBase.GetCurrentMethod().DeclaringType}: VFX Failed to load!");
                return;
            }

            // Each child is looked up by name, and every assignment overwrites the bundle prefab's
            // own material or mesh; the ring children share one feather-ring mesh.
            coreVfxPrefab.transform.Find("FeatherRings").gameObject.GetComponent<Renderer>().material = featherRingsMaterial;
            coreVfxPrefab.transform.Find("FeatherRings").gameObject.GetComponent<ParticleSystemRenderer>().mesh = featherRingMesh;
            coreVfxPrefab.transform.Find("UmbraRings").gameObject.GetComponent<Renderer>().material = umbralMat;
            coreVfxPrefab.transform.Find("UmbraRings").gameObject.GetComponent<ParticleSystemRenderer>().mesh = featherRingMesh;
            coreVfxPrefab.transform.Find("BigSparks").gameObject.GetComponent<Renderer>().material = sparkMat;
            coreVfxPrefab.transform.Find("Core").gameObject.GetComponent<Renderer>().material = umbralMat;
            coreVfxPrefab.transform.Find("Glow").gameObject.GetComponent<Renderer>().material = glowMat;
            coreVfxPrefab.transform.Find("SwingTrail").gameObject.GetComponent<Renderer>().material = slashMat;
            coreVfxPrefab.transform.Find("SwingTrail").gameObject.GetComponent<ParticleSystemRenderer>().mesh = slashMesh;

            jumpVfxPrefab = ModAssets.mainBundle.LoadAsset<GameObject>("UmbraJumpEffect.prefab");

            if (!jumpVfxPrefab)
            {
                Debug.LogError($"{MethodBase.GetCurrentMethod().DeclaringType}: VFX Failed to load!");
                return;
            }

            jumpVfxPrefab.transform.Find("BigFeathers").gameObject.GetComponent<Renderer>().material = engiFeatherMat;
            jumpVfxPrefab.transform.Find("Streaks").gameObject.GetComponent<Renderer>().material = sparkMat;
            jumpVfxPrefab.transform.Find("UmbraRing").gameObject.GetComponent<Renderer>().material = umbralMat;
            jumpVfxPrefab.transform.Find("UmbraRing").gameObject.GetComponent<ParticleSystemRenderer>().mesh = featherRingMesh;
            jumpVfxPrefab.transform.Find("UmbraRing2").gameObject.GetComponent<Renderer>().material = umbralMat;
            jumpVfxPrefab.transform.Find("UmbraRing2").gameObject.GetComponent<ParticleSystemRenderer>().mesh = featherRingMesh;
            jumpVfxPrefab.transform.Find("AngledBurst").gameObject.GetComponent<Renderer>().material = slashMat;

            // Shrinks the prefab uniformly, for example a scale of 1 becomes 0.9 on every axis.
            jumpVfxPrefab.transform.localScale *= 0.9f;

            // Only the jump effect is registered here.
            ContentAddition.AddEffect(jumpVfxPrefab);
        }

        public class LunarUtilityReplacementSkill : SkillDef
        {
            /// <summary>
            /// Each slot that receives this skill gets its own instance data, which subscribes to
            /// that body's inventory changes so item pickups or losses update the cooldown.
            /// </summary>
            public override BaseSkillInstanceData OnAssigned(GenericSkill skillSlot)
            {
                InstanceData instanceData = new InstanceData
                {
                    skillSlot = skillSlot
                };
                skillSlot.characterBody.onInventoryChanged += instanceData.OnInventoryChanged;
                return instanceData;
            }

            public override void OnUnassigned(GenericSkill skillSlot)
            {
                // The cast relies on the data created in OnAssigned still being attached to the
                // slot; removal works because it names the same instance's method that was added.
                skillSlot.characterBody.onInventoryChanged -= ((InstanceData)skillSlot.skillInstanceData).OnInventoryChanged;
            }

            public override float GetRechargeInterval(GenericSkill skillSlot)
            {
                // Starts from the definition's base, so the result does not compound with itself
                // across calls.
                float interval = this.baseRechargeInterval;
                // Without a body or inventory the base interval is returned unchanged.
                if (skillSlot && skillSlot.characterBody && skillSlot.characterBody.inventory)
                {
                    // The first copy of the item adds nothing, and each further copy adds half the
                    // base interval. Zero copies also gives the base, because Max clamps the count
                    // to 1. With a 6 s base and 3 copies, extraCopies = 2 and the cooldown is 6 + 6 × 2 ×
                    // 0.5 = 12 s.
                    int extraCopies = Math.Max(1, skillSlot.characterBody.inventory.GetItemCountEffective(RoR2Content.Items.LunarUtilityReplacement)) - 1;
                    // The increase uses the base interval, so each extra copy adds a fixed half of
                    // the base rather than half of an already enlarged value.
                    interval += interval * extraCopies * 0.5f;
                }
                return interval;
            }

            /// <summary>
            /// Holds the slot so the inventory callback knows which skill to refresh.
            /// </summary>
            private class InstanceData : BaseSkillInstanceData
            {
                public GenericSkill skillSlot;

                public void OnInventoryChanged()
                {
                    // Recomputes the slot's values, which lets a changed item count reach the
                    // interval that GetRechargeInterval returns.
                    skillSlot.RecalculateValues();
                }
            }
        }

    }
}
