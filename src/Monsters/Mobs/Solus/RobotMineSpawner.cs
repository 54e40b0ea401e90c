/*
 * Reworks the Solus mine pod and its mines. The pod's teleport search radius and director cost are
 * changed. Each mine dies through a custom TimedMineDetonate death state. A hook on
 * SolusMineMain.FixedUpdate kills a mine on the server once it passes its detonation requirement.
 * That death starts TimedMineDetonate, which waits 0.7 s, then fires a blast and removes the body.
 * The pod edits happen before state registration. If registration fails, only the mine changes are
 * skipped.
 */
using EntityStates;
using RoR2;
using RoR2.ExpansionManagement;
using UnityEngine;
using UnityEngine.Networking;
using R2API;
using RoR2.AsyncManagement;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Monsters.Mobs.Solus
{
    public class RobotMineSpawner
    {
        public RobotMineSpawner()
        {
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/MinePod/EntityStates.MinePod.Teleport.asset", "nodeSearchRadiusMin", "30");
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/MinePod/EntityStates.MinePod.Teleport.asset", "nodeSearchRadiusMax", "50");
            // 28 is the number of director credits spent to spawn one mine pod.
            GetAssetPaths.Load<CharacterSpawnCard>(AssetLibrary.CharacterSpawnCard.cscMinePod).directorCreditCost = 28;


            bool result;
            SerializableEntityStateType state = R2API.ContentAddition.AddEntityState<TimedMineDetonate>(out result);
            if (!result)
            {
                Debug.LogError("RainstormRefinery.Monsters.Mobs.Solus.RobotMineSpawner: Custom Entity State failed to load");
                return;
            }
            
            GameObject mineBody = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.SolusMineBody);
            CharacterBody mineBodycomponent = mineBody.GetComponent<CharacterBody>();
            mineBodycomponent.baseArmor = 0;
            // The blast uses the mine's damageStat. With base 10 and level 2, a level 3 mine has
            // 14 damage, so its blast deals 14 × 2.5 = 35.
            mineBodycomponent.baseDamage = 10;
            mineBodycomponent.levelDamage = 2f;

            // Every death of this body, whether it was killed or triggered by the hook below, now
            // runs TimedMineDetonate.
            mineBody.GetComponent<CharacterDeathBehavior>().deathState = state;

            SneedUtils.SetAddressableEntityStateField("RoR2/DLC3/SolusMine/EntityStates.SolusMine.Detonate.asset", "blastAttackDamageCoefficient", "3");
            On.EntityStates.SolusMine.SolusMineMain.FixedUpdate += SolusMineMain_FixedUpdate;
        }
        /// <summary>
        /// Death state that delays the explosion: the prep effect plays on entry, and the blast
        /// fires once when fixedAge reaches baseDuration.
        /// </summary>
        public class TimedMineDetonate : GenericCharacterDeath
        {
            public static readonly float blastAttackDamageCoefficient = 2.5f;
            public static readonly float blastAttackForce = 15f;
            public static readonly float blastAttackRadius = 9f;
            public static readonly float baseDuration = 0.7f;
            public static EntityStateGameObject preparationVFX = new EntityStateGameObject("37adfdde4279ccd43a356c35f8bc77fb");
            public static string preparationVFXBone = "Center";
            public static readonly EntityStateGameObject blastEffectPrefab = new EntityStateGameObject("1c5b5a113af661d4985118d8b2c98599");
            public static EntityStateGameObject blastEffectPrefabPlayer = new EntityStateGameObject("2437dd53527b73f44a390c0e32257e5d");
            private bool hasDetonated;
            public override void OnEnter()
            {
                base.OnEnter();
                // The prep effect is attached to the "Center" bone so it follows the mine during
                // the delay.
                EffectManager.SimpleMuzzleFlash(preparationVFX, base.gameObject, preparationVFXBone, true);
            }
            public override void FixedUpdate()
            {
                base.FixedUpdate();
                // The hasDetonated flag keeps Detonate to a single call after 0.7 s.
                if (!hasDetonated && baseDuration <= base.fixedAge)
                {
                    hasDetonated = true;
                    Detonate();
                }
            }

            private void Detonate()
            {
                // Only the server creates the blast and the effect. Model removal below runs on
                // every instance.
                if (NetworkServer.active)
                {
                    BlastAttack blastAttack = new BlastAttack();                  
                    blastAttack.attacker = base.gameObject;
                    blastAttack.inflictor = base.gameObject;
                    blastAttack.teamIndex = base.teamComponent.teamIndex;
                    blastAttack.baseDamage = this.damageStat * blastAttackDamageCoefficient;
                    blastAttack.baseForce = blastAttackForce;
                    blastAttack.damageType = DamageTypeExtended.SolusMineDetonation;
                    blastAttack.position = base.gameObject.transform.position;
                    blastAttack.radius = blastAttackRadius;
                    blastAttack.falloffModel = BlastAttack.FalloffModel.Exponential;
                    blastAttack.attackerFiltering = AttackerFiltering.NeverHitSelf;
                    EntityStateGameObject blastEffect = blastEffectPrefab;

                    // When a KillerChainDeathServer reports a killer team, the blast takes that
                    // team, so it hits the killer's enemies. A player-team blast uses the player
                    // effect prefab.
                    if (base.TryGetComponent(out KillerChainDeathServer killerChain))
                    {
                        TeamIndex killerTeam = default;
                        if (killerChain.TryGetKillerTeam(ref killerTeam))
                        {
                            blastAttack.teamIndex = killerTeam;
                        }
                        if (blastAttack.teamIndex == TeamIndex.Player)
                        {
                            blastAttack.falloffModel = BlastAttack.FalloffModel.Exponential;
                            blastEffect = blastEffectPrefabPlayer;
                        }
                    }

                    if ((bool)blastEffect)
                    {
                        EffectData effectData = new EffectData
                        {
                            origin = this.gameObject.transform.position,
                            scale = blastAttackRadius
                        };

                        // The effect is scaled to the 9 unit blast radius.
                        EffectManager.SpawnEffect(blastEffect, effectData, true);
                    }

                    blastAttack.Fire();
                }

                // The model is removed before the server destroys the body, so the mine disappears
                // when the blast happens.
                DestroyModel();

                if (NetworkServer.active)
                {
                    DestroyBodyAsapServer();
                }
            }

            /// <summary>
            /// Left empty so no death animation plays during the 0.7 s delay.
            /// </summary>
            public override void PlayDeathAnimation(float crossfadeDuration = 0.1f)
            {
            }
        }
        /// <summary>
        /// The original update runs first, so _passedDetonationRequirement reflects this tick.
        /// Suicide then leads into the death state set above.
        /// </summary>
        private void SolusMineMain_FixedUpdate(On.EntityStates.SolusMine.SolusMineMain.orig_FixedUpdate orig, EntityStates.SolusMine.SolusMineMain self)
        {
            orig(self);
            if (self._passedDetonationRequirement)
            {
                if (NetworkServer.active)
                {
                    self.healthComponent.Suicide();
                }
            }
        }
    }
}
