/*
 * Adjusts DronesDropDynamite by suffixing its description token and replacing both the 2.4 and
 * 0.85 constants in DroneDynamiteBehaviour.FixedUpdate with 3.0. When SpareDroneParts' doBlacklist
 * is set at construction, UpdateMinionInventory is also patched. Its recipient check then accepts
 * drone-flagged bodies plus bodies whose baseNameToken is in SpareDroneParts'
 * additionalDroneRecipients.
 */
using System;
using System.Linq;
using BepInEx.Configuration;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RoR2;
using RainstormRefinery.Utils;
using UnityEngine;
using static RainstormRefinery.Items.LegendaryTier.SpareDroneParts;

namespace RainstormRefinery.Items.UncommonTier
{
    public class DynamiteBox
    {
        public DynamiteBox()
        {
            ItemDef minionDynamite = AssetLibrary.ItemDef.DronesDropDynamite.Load<ItemDef>();
            minionDynamite.descriptionToken += $"_REFINERY";

            IL.RoR2.Items.DroneDynamiteBehaviour.FixedUpdate += DynamiteDamageBuff;

            // doBlacklist is read once here, so changing it later neither adds nor removes the
            // hook.
            if (!doBlacklist) return;
            IL.RoR2.Items.DronesDropDynamiteBehaviour.UpdateMinionInventory += LimitDronePartsRecipients;
        }
        private void DynamiteDamageBuff(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(2.4f)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DynamiteBox: {nameof(DynamiteDamageBuff)} hook failed");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 3.0f);

            if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcR4(0.85f)))
            {
                Debug.LogError($"RainstormRefinery.Items.UncommonTier.DynamiteBox: {nameof(DynamiteDamageBuff)} hook failed");
                return;
            }

            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 3.0f);
        }

        private static void LimitDronePartsRecipients(ILContext il)
        {
            ILCursor c = new(il);

            if (!c.TryGotoNext(x => x.MatchBgtUn(out _)))
            {
                Debug.LogError($"RainstormRefinery.Items.LegendaryTier.SpareDroneParts: {nameof(LimitDronePartsRecipients)} hook failed");
                return;
            }
            // Steps back before the instruction that precedes bgt.un. The value on the stack there
            // is popped and replaced with the delegate's bool, so the branch works from that
            // result instead.
            c.Index--;
            c.Emit(OpCodes.Pop);
            // Arguments 1 and 2 are the method's first two parameters, taken here as the minion's
            // Inventory and BodyFlags.
            c.Emit(OpCodes.Ldarg, 1);
            c.Emit(OpCodes.Ldarg, 2);
            c.EmitDelegate<Func<Inventory, CharacterBody.BodyFlags, bool>>((inventory, bodyFlags) =>
            {
                bool recipient = (bodyFlags & CharacterBody.BodyFlags.Drone) != 0;
                if (recipient) return recipient; // main check
                {
                    // A body without the Drone flag qualifies only if its inventory belongs to a
                    // valid CharacterMaster that has a body whose baseNameToken is in the shared
                    // list.
                    CharacterBody body = inventory.GetComponent<CharacterMaster>().AsValidOrNull()?.GetBody(); ;
                    if (body != null && additionalDroneRecipients.Contains(body.baseNameToken))
                    {
                        return true;
                    }
                }
                return false;
            });
        }
    }
}
