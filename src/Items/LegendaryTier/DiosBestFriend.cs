/*
 * Hooks extra-life respawn so that player-controlled masters scatter three tier-1 item droplets
 * when the respawn ends. The constructor returns at once when the static enabled flag is false,
 * and then neither the tokens nor the hook are touched. Otherwise it appends a suffix to the
 * ExtraLife text tokens and injects a delegate before the first return in
 * CharacterMaster.RespawnExtraLife.
 */
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using MonoMod.Cil;
using System;
using BuffDef = RoR2.BuffDef;
using Mono.Cecil.Cil;
using Random = System.Random;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class DiosBestFriend
    {
        public DiosBestFriend()
        {
            if (!enabled) return;
            var extraLifeDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ExtraLife);
            extraLifeDef.pickupToken += "_REFINERY";
            extraLifeDef.descriptionToken += "_REFINERY";

            var itemDropsHook = new ILContext.Manipulator(DiosItemDrops);
            
            IL.RoR2.CharacterMaster.RespawnExtraLife += itemDropsHook;
        }
        /// <summary>
        /// Read only in the constructor, so setting it after construction has no effect.
        /// </summary>
        public static bool enabled = true;

        private static float dropUpVelocityStrength = 20f;
        private static float dropForwardVelocityStrength = 5f;
        private void DiosItemDrops(ILContext il)
        {

            var c = new ILCursor(il);

            // The delegate goes before the first ret found, so it runs only on paths that reach
            // that return.
            if (!c.TryGotoNext(
                x => x.MatchRet()))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.DiosBestFriend: DiosItemDrops hook failed");
                return;
            }

            // Pushes the master instance, then local 0, which the delegate takes as the drop
            // position. Local 0 must hold a Vector3 here to match the delegate signature.
            c.Emit(OpCodes.Ldarg, 0);
            c.Emit(OpCodes.Ldloc, 0);

			c.EmitDelegate<Action<CharacterMaster, Vector3>>((master, dropPosition) => {
                if (master.playerCharacterMasterController == null)
                {
                    return;
                }
                dropPosition += Vector3.up * 4f;
                Vector3 forward = master.bodyInstanceObject.transform.forward;
                forward.y = 0f;
                for (int j = 0; j < 3; j++)
                {
                    // Starting at 45 degrees and stepping by 120 gives 45, 165 and 285, which
                    // spreads the three droplets evenly around the body's facing.
                    float yawDegrees = 45f + 120f * j;
                    Quaternion rotation = Quaternion.AngleAxis(yawDegrees, Vector3.up);
                    // Each droplet gets 20 units of upward velocity plus 5 along the rotated
                    // facing, and starts 4 units above the drop position.
                    Vector3 velocity = Vector3.up * dropUpVelocityStrength + rotation * master.bodyInstanceObject.transform.forward * dropForwardVelocityStrength;
                    BasicPickupDropTable dtTier1Item = GetAssetPaths.Load<BasicPickupDropTable>(AssetLibrary.BasicPickupDropTable.dtTier1Item);
                    PickupDropletController.CreatePickupDroplet(
                        dtTier1Item.GeneratePickup(RoR2Application.rng),
                        dropPosition,
                        velocity,
                        false);
                }
            });
        }
    }
}
