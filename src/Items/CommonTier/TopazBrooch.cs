/*
 * Uses an IL hook on GlobalEventManager.OnCharacterDeath to add a flat 1% of the killer's full
 * combined health to the barrier granted by BarrierOnKill, and adds the _REFINERY suffix to the
 * description token.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.CommonTier
{
    public class TopazBrooch
    {
        public TopazBrooch()
        {
            ItemDef topaz = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.BarrierOnKill);
            topaz.descriptionToken += "_REFINERY";
            IL.RoR2.GlobalEventManager.OnCharacterDeath += TopazBroochBuff;
        }

        private static void TopazBroochBuff(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            // Holds the local slot where the attacker body is stored. The stloc match fills it,
            // and it is loaded later as the delegate's body argument.
            int attackerVar = -1;

            bool success = c.TryGotoNext(
                x => x.MatchLdfld<DamageReport>("attackerBody"));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.TopazBrooch: TopazBroochBuff hook failed - Match 1");
            }
            else
            {
                success = c.TryGotoNext(
                    x => x.MatchStloc(out attackerVar));
                if (!success)
                {
                    Debug.LogError("RainstormRefinery.Items.CommonTier.TopazBrooch: TopazBroochBuff hook failed - Match 2");
                }
                else
                {
                    success = c.TryGotoNext(
                        x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items), "BarrierOnKill"));
                    if (!success)
                    {
                        Debug.LogError("RainstormRefinery.Items.CommonTier.TopazBrooch: TopazBroochBuff hook failed - Match 3");
                    }

                    // Starting from the BarrierOnKill load, the next 15f literal and the multiply
                    // after it mark where the stacked barrier amount sits on the stack. The cursor
                    // ends just after that multiply.
                    c.TryGotoNext(
                        x => x.MatchLdcR4(15));
                    c.TryGotoNext(MoveType.After,
                        x => x.MatchMul());

                    c.Emit(OpCodes.Ldloc, attackerVar);
                    c.EmitDelegate<System.Func<float, CharacterBody, float>>((stackedBarrier, body) =>
                    {
                        // For example, with 500 full combined health the delegate adds 5 to the
                        // stacked amount. This bonus does not grow with stacks.
                        float barrierBase = 0.01f * body.healthComponent.fullCombinedHealth; //1% of player's health, is flat so late game doesn't just print 200% barrier without cap
                        return stackedBarrier + barrierBase;
                    });
                }
            }
        }
    }
}
