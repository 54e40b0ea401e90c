/*
 * Retunes the drone weapons item: its tokens are suffixed, the chain gun state gets one additional
 * bounce, and an IL hook swaps the body's damage stat for the hit's damage where
 * DroneWeaponsBoostBehavior.OnEnemyHit first reads it. When doBlacklist is true, a second IL hook
 * replaces a condition in DroneWeaponsBehavior.UpdateMinionInventory. The new check accepts bodies
 * flagged as drones plus bodies whose base name token is in additionalDroneRecipients.
 */
using RainstormRefinery.Utils;
using MonoMod.Cil;
using System;
using Mono.Cecil.Cil;
using System.Linq;
using UnityEngine;
using HG;
using BepInEx.Configuration;
using RoR2;
namespace RainstormRefinery.Items.LegendaryTier
{
    public class SpareDroneParts
    {
        /// <summary>
        /// When false, the recipient hook is never installed and UpdateMinionInventory keeps its
        /// original condition.
        /// </summary>
        public static bool doBlacklist = true;
        /// <summary>
        /// Base name tokens read from four body prefabs when the class is first used. A minion
        /// matches by its body's baseNameToken, not by prefab.
        /// </summary>
        public static string[] additionalDroneRecipients = new string[]
        {
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.Turret1Body).GetComponent<CharacterBody>().baseNameToken,
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RoboBallGreenBuddyBody).GetComponent<CharacterBody>().baseNameToken,
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.RoboBallRedBuddyBody).GetComponent<CharacterBody>().baseNameToken,
            GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FriendUnitBody).GetComponent<CharacterBody>().baseNameToken
        };
        public SpareDroneParts()
        {
            ItemDef spareDroneParts = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.DroneWeapons);
            spareDroneParts.pickupToken += "_REFINERY";
            spareDroneParts.descriptionToken += "_REFINERY";

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC1/DroneWeapons/EntityStates.DroneWeaponsChainGun.FireChainGun.asset", "additionalBounces", "1");

            IL.RoR2.DroneWeaponsBoostBehavior.OnEnemyHit += FixDronePartsMissiles;

            if (!doBlacklist) return;

            IL.RoR2.DroneWeaponsBehavior.UpdateMinionInventory += LimitDronePartsRecipients;
        }

        /// <summary>
        /// Finds the first bgt.un and steps back one instruction, so the new code runs just before
        /// the instruction that precedes the branch. The value already on the stack is popped and
        /// the delegate's bool takes its place. Arguments 1 and 2 are the method's first two
        /// declared parameters, passed in as the minion's Inventory and body flags.
        /// </summary>
        private static void LimitDronePartsRecipients(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            ILLabel branchTarget;
            bool success = c.TryGotoNext(
                x => x.MatchBgtUn(out branchTarget)
                );

            // Check if the IL hook was successful
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.SpareDroneParts: LimitDronePartsRecipients hook failed");
                return;
            }

            c.Index--;
            c.Emit(OpCodes.Pop);

            c.Emit(OpCodes.Ldarg, 1);
            c.Emit(OpCodes.Ldarg, 2);
            c.EmitDelegate<Func<Inventory, CharacterBody.BodyFlags, bool>>((inventory, bodyFlags) =>
            {
                // A body flagged as a drone qualifies without any further lookup.
                if ((bodyFlags & CharacterBody.BodyFlags.Drone) != 0)
                {
                    return true;
                }
                else
                {
                    // The master is taken from the inventory's own GameObject. A missing master,
                    // or a master with no body at that moment, gives false.
                    CharacterMaster characterMaster = inventory.GetComponent<CharacterMaster>().AsValidOrNull();
                    if (characterMaster != null)
                    {
                        CharacterBody body = characterMaster.GetBody();
                        if (body != null && additionalDroneRecipients.Contains(body.baseNameToken))
                        {
                            return true;
                        }
                    }
                }
                return false;
            });
        }

        /// <summary>
        /// Right after the first CharacterBody damage getter, its result is popped and the damage
        /// field of argument 1, read as a DamageInfo, is pushed. The code that follows then scales
        /// from the hit's damage instead of the owner's damage stat.
        /// </summary>
        private static void FixDronePartsMissiles(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool success = c.TryGotoNext(
                MoveType.After,
                x => x.MatchCallOrCallvirt<CharacterBody>("get_damage")
                );
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.SpareDroneParts: FixDronePartsMissiles hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldarg, 1);
            c.Emit(OpCodes.Ldfld, typeof(DamageInfo).GetField("damage"));
        }
    }
}
