/*
 * Lowers a constant in the equipment's FireLightning method from 30 to 25 and switches the
 * equipment's description token.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Projectile;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class RoyalCapacitor
    {
        public RoyalCapacitor()
        {
            ModifyLighting();
            IL.RoR2.EquipmentSlot.FireLightning += ReducedLightningDamage;
        }

        void ModifyLighting()
        {
            var lightingEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Lightning);
            lightingEquip.descriptionToken += "_REFINERY";
        }

        private void ReducedLightningDamage(ILContext il)
        {
            ILCursor c = new(il);
            // Matches the first 30f in FireLightning. If none is found, the hook logs an error and
            // leaves the method unchanged.
            if (!c.TryGotoNext(MoveType.After,
                x => x.MatchLdcR4(30f)))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Items.EquipmentTier.RoyalCapacitor: ReducedLightningDamage hook failed");
                return;
            }
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_R4, 25f); //jank. magnitude is equal to damage / 2
        }
    }
}
