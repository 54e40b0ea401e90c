/*
 * Caps and retunes the turrets that the squid item spawns. The constructor gives the turret master
 * prefab a Deployable, registers a five-turret deployable slot, shortens the spine attack and
 * raises its force, then patches the interaction handler. The patch hooks each squid spawn request
 * with a callback. That callback registers the new turret in its owner's slot, makes undeploying
 * kill it, and gives it decay and attack-speed items.
 */
using R2API;
using RainstormRefinery.Utils;
using System;
using UnityEngine;
using UnityEngine.Events;
using MonoMod.Cil;
using RoR2;
using UnityEngine.Networking;
using Mono.Cecil.Cil;

namespace RainstormRefinery.Items.UncommonTier
{
    public class SquidPolyp
    {
        /// <summary>
        /// Set by the constructor's registration and read by the spawn callback whenever it adds a
        /// turret to its owner.
        /// </summary>
        public static DeployableSlot squidPolypSlot;
        const int squidDeployableCount = 5;
        public SquidPolyp()
        {
            GameObject squidTurretMaster = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SquidTurretMaster);

            Deployable deployable = squidTurretMaster.AddComponent<Deployable>();
            deployable.enabled = true;
            deployable.useGUILayout = false;

            // The limit ignores the multiplier argument, so each master is capped at five squid
            // turrets.
            SquidPolyp.squidPolypSlot = R2API.DeployableAPI.RegisterDeployableSlot(((CharacterMaster self, int deployableCountMultiplier) => SquidPolyp.squidDeployableCount));

            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Squid/EntityStates.Squid.SquidWeapon.FireSpine.asset", "baseDuration", "0.66");
            SneedUtils.SetAddressableEntityStateField("RoR2/Base/Squid/EntityStates.Squid.SquidWeapon.FireSpine.asset", "forceScalar", "500"); 

            IL.RoR2.GlobalEventManager.OnInteractionBegin += new ILContext.Manipulator(SquidSpawnCap);
        }

        #region mystery sack
        private void SquidSpawnCap(ILContext il)
        {
            ILCursor cursor = new ILCursor(il);
            if (!cursor.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2Content.Items).GetField("Squid"))))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.SquidPolyp: SquidSpawnCap hook failed - Match 1");
                return;
            }
            if (!cursor.TryGotoNext(
                x => x.MatchCallOrCallvirt<DirectorCore>("get_instance")))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.SquidPolyp: SquidSpawnCap hook failed - Match 2");
                return;
            }
            // Moves two instructions past the instance getter. The emitted delegate takes the
            // spawn request from the stack and local 0 as the owner's body. It returns the same
            // request, so the original code continues with it.
            cursor.Index += 2;
            cursor.Emit(OpCodes.Ldloc, 0);
            cursor.EmitDelegate<Func<DirectorSpawnRequest, CharacterBody, DirectorSpawnRequest>>((directorSpawnRequest, body) =>
            {
                directorSpawnRequest.onSpawnedServer += delegate (SpawnCard.SpawnResult result)
                {
                    if(result.success && result.spawnedInstance)
                    {
                        var squidCount = body.inventory.GetItemCountEffective(RoR2Content.Items.Squid);
                        CharacterMaster turretMaster = result.spawnedInstance.GetComponent<CharacterMaster>();
                        if (turretMaster && turretMaster.inventory)
                        {
                            // Each turret gets 30 decay stacks. Attack speed adds 10 stacks per
                            // squid beyond the first: 3 squids give 20, and 1 squid gives 0.
                            turretMaster.inventory.GiveItemPermanent(RoR2Content.Items.HealthDecay, 30);
                            turretMaster.inventory.GiveItemPermanent(RoR2Content.Items.BoostAttackSpeed, 10 * (squidCount - 1));
                        }

                        Deployable squidDeployable = turretMaster.GetComponent<Deployable>();
                        if (squidDeployable)
                        {
                            // Registering in the capped slot ties the turret to its owner's limit.
                            // The replaced onUndeploy event means that undeploying the turret runs
                            // TrueKill on it.
                            body.master.AddDeployable(squidDeployable, SquidPolyp.squidPolypSlot);
                            squidDeployable.onUndeploy = new UnityEvent();
                            squidDeployable.onUndeploy.AddListener(turretMaster.TrueKill);
                        } else
                        {
                            Debug.Log("RainstormRefinery.Items.UncommonTier.SquidPolyp: missing Squid Polyp deloyable slot");
                        }
                    }
                };
                // Skips the team member limit, which leaves the deployable slot as the only count
                // cap applied here.
                directorSpawnRequest.ignoreTeamMemberLimit = true;
                return directorSpawnRequest;
            });

        }
        #endregion
    }
}
