/*
 * Changes ShieldOnly: renames its tokens, adds the Healing tag and patches two methods. In
 * RecalculateStats, after the local stored following the ShieldOnly load, the value on the stack
 * before that local's second later read becomes 1.3, and the next 0.25 constant becomes 0.3. In
 * HealthComponent.ServerFixedUpdate, the first 0.5 constant after a shield field read is divided
 * down when the body holds more than one ShieldOnly.
 */
using RoR2;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using UnityEngine;
using RainstormRefinery.Utils;
using R2API;

namespace RainstormRefinery.Items.LunarTier
{
    public class Transcendence
    {
        public Transcendence()
        {
            ItemDef transcendence = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.ShieldOnly);
            transcendence.pickupToken = transcendence.pickupToken + "_REFINERY";
            transcendence.descriptionToken = transcendence.descriptionToken + "_REFINERY";
            SneedUtils.AddItemTag(transcendence, ItemTag.Healing);

            IL.RoR2.CharacterBody.RecalculateStats += TranscendenceNerf;
            IL.RoR2.HealthComponent.ServerFixedUpdate += TranscendenceShieldRegen;
        }

        private void TranscendenceNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("ShieldOnly"))
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceNerf hook failed - Match 1");
                return;
            }
            
            int transcendenceVar = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out transcendenceVar)
            ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceNerf hook failed - Match 2");
                return;
            }
     
            // The cursor ends just before the second read of the local, so the pop and push below
            // replace the value pushed ahead of it, not the local itself.
            for (int i = 0; i < 2; i++)
            {
                if (!c.TryGotoNext(
                x => x.MatchLdloc(transcendenceVar)
                ))
                {
                    UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceNerf hook failed - Match 3");
                    return;

                }
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 1.3f);

            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(0.25f)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceNerf hook failed - Match 4");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 0.3f);
        }

        private void TranscendenceShieldRegen(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdfld<HealthComponent>("shield")
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceShieldRegen hook failed - Match 1");
                return;
            }
            if (!c.TryGotoNext(
                MoveType.After,
                x => x.MatchLdcR4(0.5f)
                ))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.LunarTier.Transcendence: TranscendenceShieldRegen hook failed - Match 2");
                return;
            }
            // Loads this HealthComponent's body so the delegate can count ShieldOnly in its
            // inventory; the 0.5 is already on the stack as the first argument.
            c.Emit(OpCodes.Ldarg_0);
            c.Emit(OpCodes.Ldfld, typeof(HealthComponent).GetField("body"));
            c.EmitDelegate<System.Func<float, CharacterBody, float>>((regenRate, body) =>
            {
                if (body.inventory)
                {
                    int brotherShauds = body.inventory.GetItemCountEffective(RoR2Content.Items.ShieldOnly);
                    // One stack keeps 0.5; two give 0.5 / 2 = 0.25, three give 0.5 / 2.5 = 0.2. A
                    // body without an inventory keeps the original value.
                    if (brotherShauds > 1)
                    {
                        regenRate /= (1f + (0.5f * brotherShauds));
                    }
                }
                return regenRate;
            });
        }
    }
}
