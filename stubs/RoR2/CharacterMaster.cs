// Stand-in for the game's RoR2.CharacterMaster (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class CharacterMaster : NetworkBehaviour
    {
        private static readonly List<CharacterMaster> instancesList = new List<CharacterMaster>();
        public static readonly ReadOnlyCollection<CharacterMaster> readOnlyInstancesList = instancesList.AsReadOnly();

        public event Action<float> OnGoldCollected;

        public GameObject bodyPrefab;
        public Vector3 deathFootPosition;
        public bool seekerRevivedOnce;
        public bool seekerRevitalize;
        public GameObject bodyInstanceObject;
        public TeamIndex teamIndex;
        public Xoroshiro128Plus cloverVoidRng;
        public PlayerCharacterMasterController playerCharacterMasterController;
        public readonly List<DeployableInfo> deployablesList = new List<DeployableInfo>();

        public struct DeployableInfo
        {
            public Deployable deployable;
            public DeployableSlot slot;
        }

        private Inventory _inventory;
        public Inventory inventory { get => _inventory ? _inventory : (_inventory = GetComponent<Inventory>()); set => _inventory = value; }

        public CharacterBody GetBody() => bodyInstanceObject ? bodyInstanceObject.GetComponent<CharacterBody>() : null;

        public void AddDeployable(Deployable deployable, DeployableSlot slot)
        {
            if (deployable) deployable.ownerMaster = this;
            deployablesList.Add(new DeployableInfo { deployable = deployable, slot = slot });
        }

        public int GetDeployableCount(DeployableSlot slot)
        {
            int count = 0;
            foreach (DeployableInfo info in deployablesList)
                if (info.slot == slot) count++;
            return count;
        }

        /// <summary>
        /// Always 0 here, so IsDeployableLimited is always true. The game gives a per-slot limit.
        /// </summary>
        public int GetDeployableSameSlotLimit(DeployableSlot slot) => 0;
        public bool IsDeployableLimited(DeployableSlot slot) => GetDeployableCount(slot) >= GetDeployableSameSlotLimit(slot);
        /// <summary>
        /// Always false here, whatever lives the master has.
        /// </summary>
        public bool IsDeadAndOutOfLivesServer() => false;
        public void OnBodyStart(CharacterBody body) { }
        public void OnBodyDeath(CharacterBody body) { }
        public void TrueKill() { }
        /// <summary>
        /// Ignores the position and rotation and returns the current body, unlike the game, which
        /// spawns a new body there.
        /// </summary>
        public CharacterBody Respawn(Vector3 footPosition, Quaternion rotation, bool wasRevivedMidStage = false) => GetBody();
        public void RespawnExtraLife() { }
        public void RespawnExtraLifeVoid() { }
        public void TryCloverVoidUpgrades() { }
    }
}
