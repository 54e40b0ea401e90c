/*
 * Adds three missiles to every command missile equipment use and switches the equipment's
 * description token.
 */
using R2API;
using RoR2;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class MissileLauncher
    {
        public MissileLauncher()
        {
            ModifyMissileLauncher();

            On.RoR2.EquipmentSlot.FireCommandMissile += IncreaseMissileCount;
        }

        void ModifyMissileLauncher()
        {
            var missileEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.CommandMissile);
            missileEquip.descriptionToken += "_REFINERY";
        }

        private bool IncreaseMissileCount(On.RoR2.EquipmentSlot.orig_FireCommandMissile orig, EquipmentSlot self)
        {
            // The increase happens before the original runs, so the original works with the raised
            // remaining count. Its return value is passed through unchanged.
            self.remainingMissiles += 3;
            return orig(self);
        }
    }
}
