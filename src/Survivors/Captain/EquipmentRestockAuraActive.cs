/*
 * An entity state for the supply drop, derived from EquipmentRestockMainState. On entry, the
 * server spawns a resupply buff ward on the beacon's team and keeps it for auraActiveDuration
 * seconds. Each interaction restocks one active equipment charge, spends activationCost energy,
 * and moves the end time to the current age plus the full duration. Once the age reaches that end,
 * the authority sends the machine back to main. OnExit then shrinks the ward to zero radius and
 * lets its timer destroy it.
 */
using EntityStates;
using EntityStates.CaptainSupplyDrop;
using UnityEngine;
using RoR2;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Captain
{
    public class EquipmentRestockAuraActive : EquipmentRestockMainState
    {
        public static float auraActiveDuration = 12f;
        private static float activationCost = 33f;
        public static GameObject attackBuffZonePrefab;
        private GameObject attackBuffZoneInstance;
        /// <summary>
        /// The fixedAge at which the state ends. Entry sets it and each interaction moves it.
        /// </summary>
        private float finalAge;

        public override void OnEnter()
        {
            base.OnEnter();

            if (NetworkServer.active)
            {
                this.attackBuffZoneInstance = UnityEngine.Object.Instantiate<GameObject>(ResupplyBeacon.CaptainResupplyBuffWard, base.transform.position, base.transform.rotation);
                this.attackBuffZoneInstance.GetComponent<TeamFilter>().teamIndex = teamFilter.teamIndex;
                // The instance is assigned its team before NetworkServer.Spawn.
                NetworkServer.Spawn(this.attackBuffZoneInstance);

                this.finalAge = auraActiveDuration;
            }
        }

        public override void OnExit()
        {
            if (this.attackBuffZoneInstance)
            {
                // A zero radius ends the buff area at once. Enabling DestroyOnTimer removes the
                // object later instead of destroying it here.
                this.attackBuffZoneInstance.GetComponent<BuffWard>().Networkradius = 0;
                this.attackBuffZoneInstance.GetComponent<DestroyOnTimer>().enabled = true;
            }

            base.OnExit();
        }

        public override void FixedUpdate()
        {
            base.FixedUpdate();
            if (base.fixedAge >= this.finalAge && base.isAuthority)
            {
                this.outer.SetNextStateToMain();
            }
        }

        public override Interactability GetInteractability(Interactor activator)
        {
            CharacterBody interactorBody = activator.GetComponent<CharacterBody>();
            if (!interactorBody || !interactorBody.inventory)
            {
                return Interactability.Disabled;
            }
            // >= means that energy equal to the cost still blocks use: 33 energy gives
            // ConditionsNotMet, while 33.1 can be Available.
            if (EquipmentRestockAuraActive.activationCost >= this.energyComponent.energy)
            {
                return Interactability.ConditionsNotMet;
            }
            // With zero restockable charges, use is also blocked, so energy is spent only when a
            // charge can be restored.
            if ((int)interactorBody.inventory.GetActiveEquipmentRestockableChargeCount() <= 0)
            {
                return Interactability.ConditionsNotMet;
            }
            return Interactability.Available;
        }

        public override void OnInteractionBegin(Interactor activator)
        {
            if (NetworkServer.active)
            {
                activator.GetComponent<CharacterBody>().inventory.RestockActiveEquipmentCharges(1);
                this.energyComponent.TakeEnergy(EquipmentRestockAuraActive.activationCost);

                // The end time is reset rather than extended. An interaction at age 5 makes the
                // end 17, whatever time was left.
                this.finalAge = base.fixedAge + auraActiveDuration;
            }
        }
    }
}
