/*
 * Edits the BFG equipment and its beam sphere prefab: a 120-second cooldown, a beam damage
 * coefficient of 1.5 and a target list cleared every 0.25 seconds, plus the switched description
 * token.
 */
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Projectile;
using UnityEngine;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class Preon
    {
        public Preon()
        {
            ModifyBFG();
        }

        void ModifyBFG()
        {
            var BFGEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.BFG);

            BFGEquip.descriptionToken += "_REFINERY";
            BFGEquip.cooldown = 120f;

            var prefabProxController = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.BeamSphere).GetComponent<ProjectileProximityBeamController>();
            prefabProxController.damageCoefficient = 1.5f;
            prefabProxController.listClearInterval = 0.25f;
        }
    }
}
