/*
 * Sets the Molotov equipment's cooldown to 30 seconds on its definition asset, with no hooks
 * involved.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class Molotov
    {
        public Molotov()
        {
            ModifyMolotov();
        }

        private void ModifyMolotov()
        {
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.Molotov).cooldown = 30f;
        }
    }
}
