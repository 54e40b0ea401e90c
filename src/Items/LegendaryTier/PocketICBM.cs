/*
 * Reworks the MoreMissile item by replacing MissileUtils.FireMissile's shorter overload. Item
 * stacks set how many missiles fan out upward and how much damage each deals. Each missile is
 * fired through the longer overload, whose own MoreMissile handling an IL hook neutralises. The
 * hook covers only the shorter overload, so calls made inside it never re-enter it. The
 * constructor also switches on ICBMPassiveMissileBehavior, which fires through the shorter
 * overload and so gets the same spread.
 */
using HarmonyLib;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Items;
using RoR2.Projectile;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class PocketICBM
    {
        /// <summary>
        /// When false, the constructor returns before any edit, leaving the item and the passive
        /// behaviour untouched.
        /// </summary>
        public static bool enabled = true;
        /// <summary>
        /// Loaded when the class is first used, and shared with ICBMPassiveMissileBehavior.
        /// </summary>
        public static GameObject passiveMissile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MissileProjectile);

        /// <summary>
        /// Stacks + 1, capped at 5: 0 stacks fires 1 missile, 1 stack fires 2, and 4 or more fire
        /// 5.
        /// </summary>
        public static int GetMissileCount(int icbmCount)
        {
            return Mathf.Min(5, icbmCount + 1);
        }

        /// <summary>
        /// Stays at 1 up to 4 stacks, then grows by 0.25 per stack; for example, 8 stacks gives 2.
        /// </summary>
        public static float GetMissileDamage(int icbmCount)
        {
            return Mathf.Max(1, 0.25f * icbmCount);
        }

        public PocketICBM()
        {
            if(!enabled) { return; }
            //Edit the item desc
            ItemDef moreMissile = Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.MoreMissile);
            moreMissile.pickupToken += "_REFINERY";
            moreMissile.descriptionToken += "_REFINERY";

            //Enable ICBM Passive Behavior
            ICBMPassiveMissileBehavior.itemReworkEnabled = true;

            //Overwrite fire missile behavior
            On.RoR2.MissileUtils.FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool += FireMissileOverhaul;

            //IL Hooks
            IL.RoR2.MissileUtils.FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_Vector3_float_bool += DisableVanillaICBM;
        }

        private void FireMissileOnSecondary(On.RoR2.CharacterBody.orig_OnSkillActivated orig, CharacterBody self, GenericSkill skill)
        {
            orig.Invoke(self, skill);
            if (NetworkServer.active && self.inventory && self.inventory.GetItemCountEffective(DLC1Content.Items.MoreMissile) > 0)
            {
                if (self.bodyIndex == DLC1Content.BodyPrefabs.RailgunnerBody.bodyIndex)
                {
                    if (self.skillLocator.primary == skill)
                    {
                        float damage = 1f * self.damage;
                        bool isCrit = Util.CheckRoll(self.crit, self.master);
                        MissileUtils.FireMissile(self.corePosition, self, default(ProcChainMask), null, damage, isCrit, passiveMissile, DamageColorIndex.Item, false);
                    }
                }
                else if (self.skillLocator.secondary == skill)
                {
                    float damage = 1f * self.damage;
                    bool isCrit = Util.CheckRoll(self.crit, self.master);
                    MissileUtils.FireMissile(self.corePosition, self, default(ProcChainMask), null, damage, isCrit, passiveMissile, DamageColorIndex.Item, false);
                }
            }
        }

        private void FireMissileOverhaul(On.RoR2.MissileUtils.orig_FireMissile_Vector3_CharacterBody_ProcChainMask_GameObject_float_bool_GameObject_DamageColorIndex_bool orig, Vector3 position, CharacterBody attackerBody, ProcChainMask procChainMask, GameObject victim, float missileDamage, bool isCrit, GameObject projectilePrefab, DamageColorIndex damageColorIndex, bool addMissileProc)
        {
            // Without a body or inventory, the count stays 0, which gives one missile at unscaled
            // damage.
            int icbmCount = 0;
            if (attackerBody && attackerBody.inventory)
            {
                icbmCount = attackerBody.inventory.GetItemCountEffective(DLC1Content.Items.MoreMissile);
            }
            //Scale missile damage with the item count
            missileDamage *= GetMissileDamage(icbmCount);

            // Missiles start from straight up, with a small random tilt.
            Vector3 mainMissileDirection = Vector3.up + UnityEngine.Random.insideUnitSphere * 0.1f;
            InputBankTest inputBank = attackerBody.GetComponent<InputBankTest>();
            // Side missiles are rotated about the aim direction; without an InputBankTest, the
            // body's position vector is used as the axis.
            Vector3 directionPivot = inputBank ? inputBank.aimDirection : attackerBody.transform.position;

            // Odd counts keep a centre missile plus symmetric pairs, even counts use pairs only: 3
            // fires at 0 and ±45 degrees, 4 at ±18 and ±54, 5 at 0, ±32 and ±64.
            switch (GetMissileCount(icbmCount))
            {
                case 1:
                    // The original is never invoked. Every missile goes through the
                    // direction-taking overload with the same damage, crit and proc flag.
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, mainMissileDirection, 200, addMissileProc);
                    break;
                case 2:
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(25f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-25f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    break;
                case 3:
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(45f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-45f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    break;
                case 4:
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(18f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-18f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(54f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-54f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    break;
                case 5:
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, mainMissileDirection, 200, addMissileProc);

                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(32f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-32f, directionPivot) * mainMissileDirection, 200, addMissileProc);

                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(64f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    MissileUtils.FireMissile(position, attackerBody, procChainMask, victim, missileDamage, isCrit, projectilePrefab, damageColorIndex, Quaternion.AngleAxis(-64f, directionPivot) * mainMissileDirection, 200, addMissileProc);
                    break;
            }
        }

        //Method to remove the vanilla ICBM
        private void DisableVanillaICBM(ILContext il)
        {
            // Edits the longer FireMissile overload. After the MoreMissile field load, the cursor
            // skips one more instruction. A pop then drops the value that instruction left on the
            // stack, and 0 is pushed in its place, so the following code works with 0 instead.
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdsfld(typeof(DLC1Content.Items).GetField("MoreMissile"))))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.PocketICBM: DisableVanillaICBM hook failed");
                //Always prefer to log errors instead of hard crashing the game
                return;
            }
            c.Index += 1;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);
        }
    }
}
