/*
 * Reworks the Mage fly-up skill in two independent parts. When changeToUtility is true, the skill
 * moves from the special family to the utility family, loses forced sprint, and gains a hook that
 * forces sprint and air control early in the state. When enabled is true, it gets a new
 * description, cooldown, duration and blast damage. An IL hook also replaces its climb speed, and
 * a global SkillDef hook stops its cooldown while airborne. ionSurgeHash is how that global hook
 * recognises this one SkillDef.
 */
using EntityStates;
using RainstormRefinery.Utils;
using RoR2.Skills;
using UnityEngine;
using EntityStates.Mage;
using MonoMod.Cil;
using System.Linq;
using System;
using RoR2;
using BepInEx.Configuration;
using Mono.Cecil.Cil;
using RainstormRefinery.Generic;
using RoR2.UI;

namespace RainstormRefinery.Survivors.Artificer
{
    public class IonSurge
    {
        /// <summary>
        /// Both static flags are read in the constructor, so they must be set before it runs to
        /// have any effect.
        /// </summary>
        public static bool enabled = true;
        public static bool changeToUtility = true;

        // for usage in skilldef hook
        public static int ionSurgeHash = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MageBodyFlyUp).GetHashCode();
        
        public IonSurge()
        {
            SkillDef flySkilldef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.MageBodyFlyUp);

            if (changeToUtility)
            {
                GameObject mageBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MageBody);

                SkillLocator mageBodySkillLocator = mageBody.GetComponent<SkillLocator>();
                // Keeps every special variant except those whose activation state is FlyUpState;
                // the remaining variants keep their order.
                mageBodySkillLocator.special.skillFamily.variants =
                mageBodySkillLocator.special.skillFamily.variants.Where(v => v.skillDef.activationState.stateType != typeof(EntityStates.Mage.FlyUpState))
                .ToArray();

                SkillFamily utilitySkillFamily = mageBodySkillLocator.utility.skillFamily;
                // Array.Resize builds a larger copy and reassigns the field through ref, which
                // leaves one empty slot at the end for the new variant.
                Array.Resize(ref utilitySkillFamily.variants, utilitySkillFamily.variants.Length + 1);
                utilitySkillFamily.variants[utilitySkillFamily.variants.Length - 1] = new SkillFamily.Variant
                {
                    skillDef = flySkilldef,
                    unlockableDef = GetAssetPaths.Load<UnlockableDef>(AssetLibrary.UnlockableDef.SkillsMageFlyUp),
                    viewableNode = new ViewablesCatalog.Node(flySkilldef.skillNameToken, false, null)
                };

                // Sprint is instead forced only during the opening window, by
                // ArtiBoostInitialSprint.
                flySkilldef.forceSprintDuringState = false;

                On.EntityStates.Mage.FlyUpState.FixedUpdate += ArtiBoostInitialSprint;
            }

            // This return skips only the tuning below. The utility move and the sprint hook above
            // still apply when enabled is false.
            if (!enabled)
                return;

            flySkilldef.skillDescriptionToken += "_REFINERY";
            flySkilldef.baseRechargeInterval = 1.5f;
            flySkilldef.isCombatSkill = false;
            
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.FlyUpState.asset", 
                "duration", "1.2");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Mage/EntityStates.Mage.FlyUpState.asset", 
                "blastAttackDamageCoefficient", "6");

            IL.EntityStates.Mage.FlyUpState.HandleMovements += ArtiBoostHeightReduction;

            On.RoR2.Skills.SkillDef.OnFixedUpdate += ArtiBoostGroundedRecharge;
        }

        private void ArtiBoostGroundedRecharge(On.RoR2.Skills.SkillDef.orig_OnFixedUpdate orig, SkillDef self, GenericSkill skillSlot, float deltaTime)
        {
            // Every SkillDef's fixed update passes through this hook, so it compares against the
            // hash captured from the fly-up SkillDef; any other skill goes to orig unchanged.
            if (self.GetHashCode() == ionSurgeHash)
            {
                if (!skillSlot.characterBody.characterMotor.isGrounded)
                {
                    // A zero delta gives orig no time to count down, so the 1.5 s recharge
                    // progresses only while grounded.
                    deltaTime = 0;
                }
            }
            orig(self, skillSlot, deltaTime);
        }

        private static void ArtiBoostHeightReduction(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            // The cursor lands just after the first load of moveSpeedStat, which leaves that value
            // on the stack for the delegate to consume.
            if (!cursor.TryGotoNext(MoveType.After,
                x => x.MatchLdfld<BaseState>(nameof(BaseState.moveSpeedStat))))
            {
                Debug.LogError("RainstormRefinery.Survivors.Artificer.IonSurge: ArtiBoostHeightReduction hook failed");
                return;
            }
            // This pushes the state as the delegate's second argument. The delegate pops both
            // values and leaves its result where the original speed was.
            cursor.Emit(OpCodes.Ldarg_0);
            cursor.EmitDelegate<Func<float, EntityStates.Mage.FlyUpState, float>>((speed, self) =>
            {
                // The incoming speed is ignored, so bonuses folded into moveSpeedStat no longer
                // change the climb. For example, a baseMoveSpeed of 7 gives 6.3.
                return self.characterBody.baseMoveSpeed * 0.9f;
            });
        }
        private void ArtiBoostInitialSprint(On.EntityStates.Mage.FlyUpState.orig_FixedUpdate orig, EntityStates.Mage.FlyUpState self)
        {
            orig(self);
            // With the 1.2 duration set above, the window is the first 0.24 s. isAuthority
            // restricts the change to the simulating side.
            if (self.fixedAge < EntityStates.Mage.FlyUpState.duration * 0.2f && self.isAuthority)
            {
                self.characterBody.isSprinting = true;

                FixLockedMomentum.ManualEnableAirControl(self.characterMotor);
            }
        }
    }
}
