/*
 * Changes the FallBoots item. It appends a suffix to the item's text tokens and scales stomp
 * explosion damage by stack count through an IL hook on DoStompExplosionAuthority. It also pins
 * the cooldown state's duration to the base duration after the original OnEnter runs.
 */
using System;
using R2API;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using EntityStates.Headstompers;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class HeadStompers
    {
        public HeadStompers()
        {
            var itemDef = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.FallBoots);
            itemDef.pickupToken += "_REFINERY";
            itemDef.descriptionToken += "_REFINERY";
            
            IL.EntityStates.Headstompers.HeadstompersFall.DoStompExplosionAuthority += HeadStompersStackingDamage;
            //Reduction in cooldown
            On.EntityStates.Headstompers.HeadstompersCooldown.OnEnter += HeadStompersCooldown;
        }
        private void HeadStompersCooldown(On.EntityStates.Headstompers.HeadstompersCooldown.orig_OnEnter orig, HeadstompersCooldown self)
        {
            orig(self);
            // Overwrites whatever duration orig set, so every cooldown lasts exactly baseDuration.
            self.duration = EntityStates.Headstompers.HeadstompersCooldown.baseDuration;
        }

        private void HeadStompersStackingDamage(ILContext il)
        {
            var c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>("get_damage")))
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.HeadStompers: HeadStompersStackingDamage hook failed - Match 1");
                return;
            }

            c.Index += 3; //[3: Ldarg.0] [4: ldfld class RoR2.CharacterBody EntityStates.Headstompers.HeadstompersFall::outer]
            // Local 0 is passed as the Inventory. The delegate consumes the float on the stack and
            // returns the scaled damage in its place.
            c.Emit(OpCodes.Ldloc, 0);
            
            c.EmitDelegate<Func<float, Inventory, float>>((damage, inventory) =>
            {
                // One stack leaves damage unchanged. For example, 3 stacks give 1 + 2 × 0.5 = 2,
                // which doubles it.
                damage *= 1f + (inventory.GetItemCountEffective(RoR2Content.Items.FallBoots) - 1) * .5f; //First stack counts as 0
                return damage;
            });
        }
    }
}
