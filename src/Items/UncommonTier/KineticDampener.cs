/*
 * Changes the ShieldBooster item. A RecalculateStats hook swaps one shield-related constant. A
 * replacement GetShieldBoosterDamage computes the damage without calling the original.
 */
using UnityEngine;
using RoR2;
using R2API;
using On;
using RoR2.Items;
using BepInEx.Configuration;
using RainstormRefinery.Utils;
using RoR2.ConVar;
using UnityEngine.AddressableAssets;
using MonoMod.Cil;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class KineticDampener
    {
        public KineticDampener()
        {
            ItemDef kineticDampener = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ShieldBooster);
            kineticDampener.pickupToken += "_REFINERY";
            kineticDampener.descriptionToken += "_REFINERY";

            IL.RoR2.CharacterBody.RecalculateStats += KineticDampenerNerf;
            On.RoR2.HealthComponent.GetShieldBoosterDamage += KineticDampenerDamage;
        }

        private void KineticDampenerNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(x => x.MatchLdfld<HealthComponent>("shield")))
            {
                Debug.LogError($"{typeof(KineticDampener)}: KineticDampenerNerf hook failed - Match 1");
            }
            else if (!c.TryGotoNext(MoveType.After, x => x.MatchLdcI4(30)))
            {
                Debug.LogError($"{typeof(KineticDampener)}: KineticDampenerNerf hook failed - Match 1");
            }
            else
            {
                // The first 30 after the shield field load is popped, and 20 is pushed in its
                // place.
                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_I4, 20);
            }
        }

        private float KineticDampenerDamage(On.RoR2.HealthComponent.orig_GetShieldBoosterDamage orig, HealthComponent self, int stack)
        {
            // The result is the body's damage plus max shield per stack. Damage 12, max shield 100
            // and 2 stacks give 12 + 200 = 212, and zero stacks leave only the damage.
            return self.body.damage * 1f + self.body.maxShield * stack;
        }

    }
}
