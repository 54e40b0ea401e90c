/*
 * Retunes the fungus heal-zone update in two places. The plain not-moving check becomes a
 * stopwatch threshold, and a 1.5f constant later in the same method becomes 4.5f. The item's text
 * tokens are switched too.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;

namespace RainstormRefinery.Items.CommonTier
{
    public class BustlingFungus
    {
        public BustlingFungus()
        {
            ModifyBungus();

            IL.RoR2.Items.MushroomBodyBehavior.FixedUpdate += BungusHealZoneUpdate;
        }

        private void BungusHealZoneUpdate(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchCallvirt<CharacterBody>("GetNotMoving")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.BustlingFungus: BungusHealZoneUpdate hook failed");
                return;
            }

            // Drops GetNotMoving's result and computes a replacement bool from the body's
            // stopwatch, so the condition holds once the body has been still for more than 0.1
            // seconds.
            c.Emit(OpCodes.Pop);

            c.Emit(OpCodes.Ldarg_0);
            c.EmitDelegate((MushroomBodyBehavior self) =>
            {
                return self.body.notMovingStopwatch > 0.1f; //reduce this to make it more responsive
            });

            // The search continues forward from the stopwatch patch, so only a 1.5f that follows
            // the GetNotMoving call is replaced.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(1.5f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.CommonTier.BustlingFungus: BungusHealZoneUpdate hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 4.5f);
        }

        void ModifyBungus()
        {
            var bungus = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Mushroom);
            bungus.pickupToken += "_REFINERY";
            bungus.descriptionToken += "_REFINERY";
        }
    }
}
