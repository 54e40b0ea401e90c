/*
 * Reworks SharedSuffering by replacing the getter of SharedSufferingItemBehaviour.currentMax, and
 * by overwriting the manager's pool share once it wakes.
 */
using BepInEx.Configuration;
using HarmonyLib;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using MonoMod.RuntimeDetour;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using System;
using UnityEngine;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class NetworkedSuffering
    {
        public NetworkedSuffering()
        {
            //Item rework avaliable
            ItemDef sharedSuffering = Utils.GetAssetPaths.Load<ItemDef>(Utils.AssetLibrary.ItemDef.SharedSuffering);
            sharedSuffering.descriptionToken += "_REFINERY";
            
            //Directly replace the getter of the max value
            var currentMaxProperty = HarmonyLib.AccessTools.Property(typeof(SharedSufferingItemBehaviour), "currentMax");
            var currentMaxGetter = currentMaxProperty.GetMethod;

            // The new instructions are emitted at the start and end in ret, so the original getter
            // body never runs. The result is always stack × 4; for example, 3 stacks gives 12.
            var hook = new ILHook(currentMaxGetter, il =>
            {
                var c = new ILCursor(il);
                c.Emit(OpCodes.Ldarg_0);

                c.EmitDelegate<Func<SharedSufferingItemBehaviour, int>>((item) =>
                {
                    return item.stack * 4;
                });
                c.Emit(OpCodes.Ret);
                return;
            });
            hook.Apply();

            //Change the share of damage sent to the pool
            On.RoR2.SharedSufferingManager.Awake += SharedSufferingManager_Awake;
        }



        //Change the share of damage sent to the pool
        private void SharedSufferingManager_Awake(On.RoR2.SharedSufferingManager.orig_Awake orig, SharedSufferingManager self)
        {
            // The original Awake runs first, so the 0.35 written after it replaces the value Awake
            // set.
            orig.Invoke(self);
            self._damageSentToPool = 0.35f;
        }
    }
}
