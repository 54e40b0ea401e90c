/*
 * Adjusts Captain's supply-drop assets once, at construction. It marks the beacon skills as
 * non-combat, enlarges the placement blueprint, sets the healing ward radius to 15 and rotates its
 * indicator children, and sets the hacking and shock zone radii to 15 through their entity-state
 * assets. It also builds a blue-tinted copy of the hacking beacon's range indicator, which the
 * shocking beacon spawns at runtime through the nested component. The hacking indicator is scaled
 * by 1.5 before it is cloned, so the shock copy inherits that scale.
 */
using RoR2;
using RoR2.Skills;
using EntityStates.Captain.Weapon;
using UnityEngine;
using R2API;
using RoR2.Projectile;
using UnityEngine.AddressableAssets;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RainstormRefinery.Utils;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Captain 
{
    public class CaptainBeacons
    {
        /// <summary>
        /// Tinted copy of the hacking beacon's indicator, built in the constructor and spawned
        /// under each shocking beacon.
        /// </summary>
        public static GameObject CaptainShockBeaconRadius;
        public CaptainBeacons() 
        {
            

            AssetLibrary.CaptainSupplyDropSkillDef.PrepSupplyDrop.Load<SkillDef>().isCombatSkill = false;
            AssetLibrary.SkillDef.CallSupplyDropEquipmentRestock.Load<SkillDef>().isCombatSkill = false;
            AssetLibrary.SkillDef.CallSupplyDropHacking.Load<SkillDef>().isCombatSkill = false;
            AssetLibrary.SkillDef.CallSupplyDropHealing.Load<SkillDef>().isCombatSkill = false;
            AssetLibrary.SkillDef.CallSupplyDropShocking.Load<SkillDef>().isCombatSkill = false;

            GameObject CaptainSupplyDropBlueprint = AssetLibrary.GameObject.CaptainSupplyDropBlueprint.Load<GameObject>();
            CaptainSupplyDropBlueprint.transform.Find("Base/Warning").localScale *= 1.5f;
            CaptainSupplyDropBlueprint.transform.Find("Base/Mesh").localScale *= 1.3f;

            GameObject CaptainHealingWard = AssetLibrary.GameObject.CaptainHealingWard.Load<GameObject>();
            CaptainHealingWard.GetComponent<HealingWard>().radius = 15;
            CaptainHealingWard.transform.Find("Indicator/Flashes").localRotation = Quaternion.Euler(90, 0, 0);
            CaptainHealingWard.transform.Find("Indicator/HealingSymbols").localRotation = Quaternion.Euler(90, 0, 0);


            // The new value is passed as a string to the entity-state asset field.
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Captain/EntityStates.CaptainSupplyDrop.HackingMainState.asset", "baseRadius", "15");

            Transform shockRadius = AssetLibrary.GameObject.CaptainSupplyDropHacking.Load<GameObject>().transform.Find("ModelBase/captain supply drop/Indicator");
            shockRadius.localScale *= 1.5f;

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Captain/EntityStates.CaptainSupplyDrop.ShockZoneMainState.asset", "shockRadius", "15");

            
            // Passing false to InstantiateClone leaves the copy unregistered as a network prefab,
            // so it is instantiated on each machine.
            CaptainShockBeaconRadius = shockRadius.gameObject.InstantiateClone("ShockIndicator", false);
            // A separate material copy is tinted, so the color change stays on the clone.
            Material mat = GameObject.Instantiate(CaptainShockBeaconRadius.transform.GetChild(0).GetComponent<MeshRenderer>().material);
            mat.SetColor("_TintColor", new Color(0.0f, 0.5f, 0.8f, 1f));
            CaptainShockBeaconRadius.transform.GetChild(0).GetComponent<MeshRenderer>().material = mat;



            GameObject captainShockBeacon = Addressables.LoadAssetAsync<GameObject>("RoR2/Base/Captain/CaptainSupplyDrop, Shocking.prefab").WaitForCompletion();
            // Every shocking beacon now carries the component that spawns the indicator as a child
            // of this model object.
            captainShockBeacon.transform.Find("ModelBase/captain supply drop").gameObject.AddComponent<InstantiateGameObjectAtLocation>().objectToInstantiate = CaptainShockBeaconRadius;



            
        }
        public class InstantiateGameObjectAtLocation : MonoBehaviour 
        {
            public GameObject objectToInstantiate;
            /// <summary>
            /// Runs once when the beacon object starts and parents the new instance to this
            /// transform, so it moves with the beacon.
            /// </summary>
            public void Start() 
            {
                GameObject.Instantiate(objectToInstantiate, transform);            
            }
        }
    }
}
