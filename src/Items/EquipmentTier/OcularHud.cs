/*
 * While the FullCrit buff is active, turns crit chance above 100 into crit damage. It does this by
 * patching the value stored into crit during stat recalculation, and it also switches the
 * equipment's text tokens.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class OcularHud
    {
        public OcularHud()
        {
            ModifyOcularHud();

            IL.RoR2.CharacterBody.RecalculateStats += OcularHudCritBoost;
        }

        private void OcularHudCritBoost(ILContext il)
        {
            ILCursor c = new(il);
            if (!c.TryGotoNext(
                x => x.MatchCallOrCallvirt<CharacterBody>("set_crit")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.EquipmentTier.OcularHud: OcularHudCritBoost hook failed");
                return;
            }

            // The cursor stops before the set_crit call, so the value about to be stored is on the
            // stack. The body is pushed so the delegate can read its buffs and adjust
            // critMultiplier.
            c.Emit(OpCodes.Ldarg, 0); // characterbody
            c.EmitDelegate((float critChance, CharacterBody self) =>
            {
                if (self.HasBuff(RoR2Content.Buffs.FullCrit))
                {
                    // For example, 130 crit with FullCrit adds 0.3 to critMultiplier and stores
                    // 100. A value below 100 is raised to 100 with no multiplier change.
                    float critAboveCap = critChance - 100;
                    if (critAboveCap > 0)
                        self.critMultiplier += 0.01f * critAboveCap; //add crit damage based on crit above 100
                    critChance = 100; //set crit to 100%
                }
                return critChance;
            });
        }

        void ModifyOcularHud()
        {
            var scopeEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.CritOnUse);
            scopeEquip.pickupToken += "_REFINERY";
            scopeEquip.descriptionToken += "_REFINERY";
        }
    }
}
