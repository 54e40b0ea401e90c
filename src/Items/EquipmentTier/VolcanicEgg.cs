/*
 * Retunes the fireball dash only through definition and prefab fields. It sets a start speed of
 * 15, a target speed of 35, an acceleration of 150 and a 0.15 camera blend. The blast has radius
 * 12, coefficient 12 and ignites, and overlap hits come every 1.5 seconds at coefficient 6.
 */
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Items;
using RoR2.Orbs;
using UnityEngine;

namespace RainstormRefinery.Items.EquipmentTier
{
    public class VolcanicEgg
    {
        public VolcanicEgg()
        {
            ModifyVolcanicEgg();
        }

        void ModifyVolcanicEgg()
        {
            var eggEquip = GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.FireBallDash);
            eggEquip.descriptionToken += "_REFINERY";

            var fireBallVehicle = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FireballVehicle).GetComponent<FireballVehicle>();

            fireBallVehicle.initialSpeed = 15f;
            fireBallVehicle.targetSpeed = 35f;
            fireBallVehicle.acceleration = 150f;

            fireBallVehicle.cameraLerpTime = 0.15f;

            fireBallVehicle.blastDamageCoefficient = 12f;
            fireBallVehicle.blastRadius = 12f;
            fireBallVehicle.blastDamageType.damageType = DamageType.IgniteOnHit;

            fireBallVehicle.overlapResetFrequency = 1.5f;
            fireBallVehicle.overlapDamageCoefficient = 6f;
            // At zero, overlap hits add nothing to the vehicle's duration.
            fireBallVehicle.overlapVehicleDurationBonusPerHit = 0;
        }
    }
}
