/*
 * Patches CharacterBody.RecalculateStats. After the local stored following the LunarDagger item
 * load, it finds that local's second later read and steps five instructions past it. There it
 * swaps the value on the stack for the local converted to float. If any match fails, an error is
 * logged and the method stays unpatched.
 */
using RoR2;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using UnityEngine;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class ShapedGlass
    {
        public ShapedGlass()
        {
            IL.RoR2.CharacterBody.RecalculateStats += ShapedGlassNerf;
        }

        private void ShapedGlassNerf(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("LunarDagger"))
                ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.ShapedGlass: ShapedGlassNerf hook failed - Match 1");
                return;
            }

            int armorBonusLocalNum = -1;
            if (!c.TryGotoNext(
                x => x.MatchStloc(out armorBonusLocalNum)
            ))
            {
                Debug.LogError("RainstormRefinery.Items.LunarTier.ShapedGlass: ShapedGlassNerf hook failed - Match 2");
                return;
            }

            for (int i = 0; i < 2; i++)
            {
                if (!c.TryGotoNext(
                    x => x.MatchLdloc(armorBonusLocalNum)
                ))
                {
                    Debug.LogError("RainstormRefinery.Items.LunarTier.ShapedGlass: ShapedGlassNerf hook failed - Match 3");
                    return;
                }

            }
            // Moves from just before the second read to five instructions on; the swap depends on
            // that exact instruction layout.
            c.Index += 5;
            
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldloc, armorBonusLocalNum);
            c.Emit(OpCodes.Conv_R4);
        }
    }
}
