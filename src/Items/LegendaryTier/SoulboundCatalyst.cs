/*
 * Reworks the Talisman item into a charge-and-release effect. Each kill by a holder adds one stack
 * of a charge buff, and using equipment while charged adds a trigger buff. On the server,
 * SoulboundCatalystBehavior sees the trigger, clears the charges and turns them, plus two, into a
 * volley of homing wisp projectiles fired one after another. A value read just after the item's
 * field in GlobalEventManager.OnCharacterDeath is forced to zero, and the display's burst
 * particles replay whenever the charge count rises. The constructor has to run before any
 * behaviour wakes, because it builds the buffs and prefabs the behaviour uses and sets the flag
 * that keeps behaviours alive.
 */
using System;
using BepInEx.Configuration;
using RoR2;
using UnityEngine;
using R2API;
using static RainstormRefinery.RainstormRefinery;
using RainstormRefinery.Utils;
using Object = UnityEngine.Object;
using RoR2.Projectile;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API.Utils;
using RoR2.Items;

namespace RainstormRefinery.Items.LegendaryTier
{
    public class SoulboundCatalyst
    {
        /// <summary>
        /// When false, the constructor returns before any hook, buff or prefab is made.
        /// itemReworkEnabled then stays false, so every SoulboundCatalystBehavior destroys itself
        /// in Awake.
        /// </summary>
        public static bool enabled = true;

        /// <summary>
        /// Charge buff: one stack is added per kill by a holder, and its stack count plus two sets
        /// how many wisps a volley fires.
        /// </summary>
        public static BuffDef soulboundCatalystStack;
        /// <summary>
        /// Marker buff added on equipment use while charges exist; the behaviour's FixedUpdate
        /// removes it to start a volley.
        /// </summary>
        public static BuffDef triggerSoulboundCatalystStack;

        /// <summary>
        /// Projectile prefab fired once per wisp, built in the constructor from a cloned missile;
        /// the ghost below is its visual.
        /// </summary>
        public static GameObject soulboundCatalystTrackingWisp;
        public static GameObject soulboundCatalystTrackingWispGhost;

        public SoulboundCatalyst()
        {
            if (!enabled) return;

            ItemDef soulboundCatalyst = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.Talisman);
            // Suffixing the tokens makes the item text be looked up under new keys.
            soulboundCatalyst.pickupToken += "_REFINERY";
            soulboundCatalyst.descriptionToken += "_REFINERY";

            soulboundCatalyst.RemoveItemTag(ItemTag.Utility);
            soulboundCatalyst.AddItemTag(ItemTag.Damage);

            soulboundCatalystStack = SneedUtils.CreateBuffDef("bdSoulboundCharge <RainstormRefinery>", true, false, false, true, Color.white,
                ModAssets.mainBundle.LoadAsset<Sprite>("texBuffSoulboundCharge.png"));

            triggerSoulboundCatalystStack = SneedUtils.CreateBuffDef("bdSoulboundChargeActivate <RainstormRefinery>", false, false, false, false, Color.white,
                ModAssets.mainBundle.LoadAsset<Sprite>("texBuffSoulboundCharge.png"), true);

            // Only playOnAwake is turned off on the display's burst particles, so the
            // TalismanAnimator hook decides when they play. MainModule is a struct view whose
            // setters write through to the particle system, so changing this local copy is enough.
            ParticleSystem.MainModule particleMain = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.DisplayTalismanFollower).transform.Find("mdlTalisman/Burst").gameObject.GetComponent<ParticleSystem>().main;
            particleMain.playOnAwake = false;

            // The animator hook never calls orig, so it replaces the original FixedUpdate
            // entirely.
            On.RoR2.TalismanAnimator.FixedUpdate += TalismanAnimator_FixedUpdate;
            IL.RoR2.GlobalEventManager.OnCharacterDeath += DisableBaseCatalyst;
            On.RoR2.EquipmentSlot.OnEquipmentExecuted += ActivateCatalyst;
            SharedHooks.Handle_GlobalKillEvent_Actions += TriggerChargeCatalyst;

            soulboundCatalystTrackingWispGhost = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GravekeeperTrackingFireballGhost), "SoulboundCatalystTrackingWispGhost");
            soulboundCatalystTrackingWispGhost.transform.localScale *= 0.6f;
            soulboundCatalystTrackingWispGhost.transform.Find("Flames").gameObject.GetComponent<Renderer>().sharedMaterial = GetAssetPaths.Load<Material>(AssetLibrary.Material.matEliteHauntedParticleReplacement);
            Light light = soulboundCatalystTrackingWispGhost.transform.Find("Point light").gameObject.GetComponent<Light>();
            light.color = new Color(0.62f, 0.95f, 0.9f);
            light.intensity = 30f;

            // DestroyImmediate removes the torque component from the clone at once, before the
            // prefab is ever fired.
            soulboundCatalystTrackingWisp = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.MissileVoidBigProjectile), "SoulboundCatalystTrackingWisp");
            Object.DestroyImmediate(soulboundCatalystTrackingWisp.GetComponent<RoR2.ApplyTorqueOnStart>());

            // Homing tuning: targets are sought within 40 units, speed is capped at 40, both
            // timers are 5 seconds, and zero turbulence keeps the flight path steady.
            MissileController missileController = soulboundCatalystTrackingWisp.GetComponent<MissileController>();
            missileController.maxVelocity = 40f;
            missileController.rollVelocity = 80f;
            missileController.maxSeekDistance = 40f;
            missileController.acceleration = 5f;
            missileController.turbulence = 0f;
            missileController.giveupTimer = 5f;
            missileController.deathTimer = 5f;
            ProjectileController projectileController = soulboundCatalystTrackingWisp.GetComponent<ProjectileController>();
            projectileController.ghostPrefab = soulboundCatalystTrackingWispGhost;
            projectileController.ghostPrefabAddress = null;
            // Each wisp hit carries a 0.2 proc coefficient, so on-hit effects roll at a fifth of
            // their full rate per wisp.
            projectileController.procCoefficient = 0.2f;
            projectileController.flightSoundLoop = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.GravekeeperTrackingFireball).GetComponent<ProjectileController>().flightSoundLoop;
            projectileController.startSound = "Play_elite_haunt_ghost_convert";
            ProjectileSingleTargetImpact projectileSingleTargetImpact = soulboundCatalystTrackingWisp.GetComponent<ProjectileSingleTargetImpact>();
            // Hitting terrain does not destroy the wisp, so it keeps flying until a target or its
            // timers end it.
            projectileSingleTargetImpact.destroyOnWorld = false;
            projectileSingleTargetImpact.impactEffect = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.FMJImpact);

            // This is set last, so behaviours that wake after the constructor survive Awake. If
            // enabled was false, this line is never reached.
            SoulboundCatalystBehavior.itemReworkEnabled = true;
        }

        /// <summary>
        /// Per-body component for holders of the item. It tracks arming and turns a trigger buff
        /// into a volley of wisps spaced by a fixed interval.
        /// </summary>
        public class SoulboundCatalystBehavior : BaseItemBodyBehavior
        {
            /// <summary>
            /// Because useOnClient is false, this component is only added on the server.
            /// </summary>
            [BaseItemBodyBehavior.ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef()
            {
                return RoR2Content.Items.Talisman;
            }

            public static bool itemReworkEnabled = false;
            /// <summary>
            /// Set once a charge buff is seen and cleared when a volley starts; the trigger buff is
            /// consumed only while this is true.
            /// </summary>
            private bool hasSoulboundCharges = false;
            private int remainingSoulWisps = 0;
            private float soulWispTimer = 0;
            /// <summary>
            /// Wisp damage as a multiple of body damage, further multiplied by the item stack
            /// count.
            /// </summary>
            private static float soulboundWispDamage = 3.5f;
            /// <summary>
            /// Seconds between wisps of one volley.
            /// </summary>
            private static float soulboundWispInterval = 0.07f;
            private bool triggerVisualEffect = false;
            private void Awake()
            {
                base.Awake();
                if (!itemReworkEnabled)
                {
                    Object.Destroy(this);
                }
            }

            private void OnEnable()
            {
                // Resetting on every enable keeps a re-enabled component from resuming a
                // half-fired volley or stale arming.
                hasSoulboundCharges = false;
                triggerVisualEffect = false;
                remainingSoulWisps = 0;
            }

            private void OnDisable()
            {
                // Clearing the charges on disable stops a body from keeping charges that no
                // behaviour will spend.
                if (body.HasBuff(SoulboundCatalyst.soulboundCatalystStack))
                {
                    body.SetBuffCount(SoulboundCatalyst.soulboundCatalystStack.buffIndex, 0);
                }
            }

            private void FixedUpdate()
            {
                if (!hasSoulboundCharges)
                {
                    if (body.HasBuff(SoulboundCatalyst.soulboundCatalystStack))
                    {
                        hasSoulboundCharges = true;
                    }
                }
                else
                {
                    if (body.HasBuff(SoulboundCatalyst.triggerSoulboundCatalystStack))
                    {
                        hasSoulboundCharges = false;
                        // Example: three charge stacks give 3 + 2 = 5 wisps. Charges and the
                        // trigger are cleared in the same tick, so the next kill starts a fresh
                        // count. A later trigger overwrites any wisps still pending instead of
                        // adding to them.
                        remainingSoulWisps = body.GetBuffCount(soulboundCatalystStack) + 2;
                        body.SetBuffCount(soulboundCatalystStack.buffIndex, 0);
                        body.RemoveBuff(triggerSoulboundCatalystStack);
                        // Presetting the timer to the interval makes the addition below exceed it
                        // at once, so the first wisp leaves in this same tick.
                        soulWispTimer = soulboundWispInterval;
                    }
                }

                if (remainingSoulWisps > 0)
                {
                    // The timer resets to 0 after each shot, so a wisp fires on the first tick the
                    // sum passes 0.07. With a 0.02 step, that is every fourth tick (0.08), about
                    // 12.5 wisps per second.
                    soulWispTimer += Time.fixedDeltaTime;
                    if(soulWispTimer > soulboundWispInterval)
                    {
                        FireSoulWisp();
                        soulWispTimer = 0;
                        remainingSoulWisps--;
                    }
                }
            }

            private void FireSoulWisp()
            {
                // Example: 2 item stacks on a body with 12 damage give 3.5 × 2 × 12 = 84 per wisp.
                float damage = soulboundWispDamage * this.stack * body.damage;
                var random = UnityEngine.Random.insideUnitCircle;
                // x and z come from a random point in the unit circle and y from 0 to 0.7. Wisps
                // therefore launch outward in any horizontal direction and never downward before
                // homing takes over.
                Vector3 forward = new Vector3(random.x, UnityEngine.Random.Range(0f, 0.7f), random.y);

                FireProjectileInfo fireProjectileInfo;
                fireProjectileInfo = default(FireProjectileInfo);
                fireProjectileInfo.projectilePrefab = SoulboundCatalyst.soulboundCatalystTrackingWisp;
                fireProjectileInfo.position = body.corePosition;
                fireProjectileInfo.rotation = Util.QuaternionSafeLookRotation(forward);
                fireProjectileInfo.owner = body.gameObject;
                fireProjectileInfo.damage = damage;
                // Crit is rolled separately for each wisp from the body's crit chance.
                fireProjectileInfo.crit = Util.CheckRoll(body.crit, body.master);
                fireProjectileInfo.force = 0f;
                fireProjectileInfo.damageColorIndex = DamageColorIndex.Item;
                ProjectileManager.instance.FireProjectile(fireProjectileInfo);
            }
        }

        /// <summary>
        /// Drives the display's burst effect from the charge buff. The inherited lastCooldownTimer
        /// field is reused to hold the last seen charge count, and particles play only when that
        /// count goes up.
        /// </summary>
        private void TalismanAnimator_FixedUpdate(On.RoR2.TalismanAnimator.orig_FixedUpdate orig, TalismanAnimator self)
        {
            // Without an equipment slot or a spawned follower instance there is nothing to
            // animate.
            if (!self.equipmentSlot || self.itemFollower.followerInstance == null)
            {
                return;
            }

            CharacterModel characterModel = self.GetComponentInParent<CharacterModel>();
            if (characterModel != null)
            {
                CharacterBody body = characterModel.body;
                if (body != null)
                {
                    int chargeCount = body.GetBuffCount(SoulboundCatalyst.soulboundCatalystStack);
                    // A drop, such as the charges cleared when a volley starts, only updates the
                    // stored count and plays nothing.
                    if (chargeCount != self.lastCooldownTimer)
                    {
                        if (chargeCount > self.lastCooldownTimer)
                        {
                            // The particle list is fetched again from the follower when the cache
                            // is null, empty, or its first entry has been destroyed.
                            if (!(self.killEffects != null) || self.killEffects.Length == 0 || !(self.killEffects[0] != null))
                            {
                                self.killEffects = self.itemFollower.followerInstance.GetComponentsInChildren<ParticleSystem>();
                            }

                            ParticleSystem[] killEffects = self.killEffects;
                            for (int i = 0; i < killEffects.Length; i++)
                            {
                                killEffects[i].Play();
                            }
                        }

                        self.lastCooldownTimer = chargeCount;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the first load of the item's static field and steps past it and the next
        /// instruction. It then pops whatever that instruction left on the stack and pushes 0, so
        /// the code that follows in OnCharacterDeath works with zero. If no load is found, the
        /// error is logged and the method stays unchanged.
        /// </summary>
        private void DisableBaseCatalyst(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            bool success = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("Talisman"))
                );
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.LegendaryTier.SoulboundCatalyst: DisableBaseCatalyst hook failed");
                return;
            }
            c.Index += 2;
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4_0);
        }

        private void ActivateCatalyst(On.RoR2.EquipmentSlot.orig_OnEquipmentExecuted orig, EquipmentSlot self)
        {
            // The original runs first. The trigger is then added only for holders with at least
            // one charge, so equipment use without charges starts nothing.
            orig.Invoke(self);

            if (self.characterBody && self.inventory)
            {
                int count = self.inventory.GetItemCountEffective(RoR2.RoR2Content.Items.Talisman);
                if (count > 0)
                {
                    int chargeCount = self.characterBody.GetBuffCount(soulboundCatalystStack);
                    if (chargeCount > 0)
                    {
                        self.characterBody.AddBuff(triggerSoulboundCatalystStack);
                    }
                }
            }
        }

        /// <summary>
        /// Called on every kill. Each kill by a holder adds exactly one charge, however many copies
        /// of the item they hold.
        /// </summary>
        private void TriggerChargeCatalyst(DamageReport damageReport)
        {
            CharacterBody body = damageReport.attackerBody;

            if (body && body.inventory && body.inventory.GetItemCountEffective(RoR2.RoR2Content.Items.Talisman) > 0)
            {
                body.AddBuff(soulboundCatalystStack);
            }
        }
    }
}
