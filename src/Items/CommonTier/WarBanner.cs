/*
 * Reworks WardOnLevel from a level-up ward into an out-of-combat one. The constructor creates a
 * prep buff, turns on WarbannerBehaviour, stubs out the level-up handler, and zeroes the item
 * count read when the teleporter starts charging. On the server, the behaviour counts down a 5 s
 * windup while the body is out of combat and shows the prep buff once the windup is done. When
 * combat resumes it drops a ward, then waits out a stack-scaled cooldown before winding up again.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using Mono.Cecil;
using RoR2;
using RoR2.Items;
using RainstormRefinery.Utils;
using UnityEngine.Networking;
using UnityEngine;
using R2API;

namespace RainstormRefinery.Items.CommonTier
{
    public class WarBanner
    {
        public static bool enabled = true;

        public static BuffDef warBannerPrep;

        public WarBanner()
        {
            if (!enabled) return;

            ItemDef banner = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.WardOnLevel);
            banner.pickupToken += "_REFINERY";
            banner.descriptionToken += "_REFINERY";

            warBannerPrep = SneedUtils.CreateBuffDef("bdWarbannerPrep <RainstormRefinery>", false, false, false, false, new Color(0.6f, 0.55f, 0.45f),
                GetAssetPaths.Load<BuffDef>(AssetLibrary.BuffDef.bdWarbanner).iconSprite);
            WarbannerBehaviour.itemReworkEnabled = true;

            // The replacement never calls orig, so levelling up no longer runs the vanilla
            // handler.
            On.RoR2.Items.WardOnLevelManager.OnCharacterLevelUp += (orig, self) => { };

            IL.RoR2.TeleporterInteraction.ChargingState.OnEnter += DisableWarbannerOnTeleporter;
        }

        private void DisableWarbannerOnTeleporter(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            bool success = c.TryGotoNext(
                x => x.MatchLdsfld(typeof(RoR2.RoR2Content.Items).GetField("WardOnLevel")));
            if (!success)
            {
                Debug.LogError("RainstormRefinery.Items.CommonTier.WarBanner: DisableWarbannerOnTeleporter hook failed");
                return;
            }

            // Skips two instructions after the WardOnLevel load. Pop and 0 then replace the value
            // left there, so the charging-state code reads 0 at that point.
            c.Index += 2;

            //disable the item source
            c.Emit(OpCodes.Pop);
            c.Emit(OpCodes.Ldc_I4, 0);
        }

        /// <summary>
        /// Attached on the server only, to each body holding WardOnLevel. Awake removes it unless
        /// the constructor has set itemReworkEnabled.
        /// </summary>
        public class WarbannerBehaviour : BaseItemBodyBehavior
        {
            public static bool itemReworkEnabled;

            /// <summary>
            /// The cooldown after a ward drop is baseCooldown × stackCooldown^(stack − 1): 30 s at
            /// one stack, 27 s at two, and 24.3 s at three.
            /// </summary>
            private const float baseCooldown = 30f;
            private const float stackCooldown = 0.9f;

            [BaseItemBodyBehavior.ItemDefAssociation(useOnServer = true, useOnClient = false)]
            public static ItemDef GetItemDef()
            {
                return RoR2Content.Items.WardOnLevel;
            }

            private bool providingBuff;

            private float wardCooldown = 0f;
            private float wardWindup = 5f;

            /// <summary>
            /// Acts only on a change of state, and only when both timers are at zero. As a result,
            /// the buff appears only after a full windup, and a ward can only drop while the buff
            /// is up.
            /// </summary>
            private void SetProvidingBuff(bool shouldProvideBuff)
            {
                //windup is required to spawn it, active until the wearer is out of danger
                if (shouldProvideBuff == providingBuff || wardCooldown > 0 || wardWindup > 0) return;

                providingBuff = shouldProvideBuff;
                if (providingBuff)
                {
                    base.body.AddBuff(warBannerPrep);
                }
                else
                {
                    base.body.RemoveBuff(warBannerPrep);
                    
                    if (!NetworkServer.active)
                    {
                        return;
                    }

                    // Cooldown and windup are reset only on the server. The ward is spawned at the
                    // body's position and assigned to the body's team.
                    wardCooldown = baseCooldown * Mathf.Pow(stackCooldown, this.stack - 1); //taken from commandhotfix
                    wardWindup = 5f; //standardisation

                    GameObject ward = UnityEngine.Object.Instantiate<GameObject>(RoR2.Items.WardOnLevelManager.wardPrefab, base.body.transform.position, Quaternion.identity);

                    ward.GetComponent<TeamFilter>().teamIndex = base.body.teamComponent.teamIndex;

                    // The radius is 10 + 5 × stack, giving 15 at one stack and 20 at two.
                    ward.GetComponent<BuffWard>().Networkradius = 10f + 5f * this.stack;
                    NetworkServer.Spawn(ward);
                }
            }

            void Awake()
            {
                base.Awake();
                //if false then destroy this component now
                if (!itemReworkEnabled)
                {
                    Destroy(this);
                }
            }

            private void OnEnable()
            {
                providingBuff = false;

                wardCooldown = 0f;
                wardWindup = 5f;
            }
            private void OnDisable()
            {
                if (providingBuff)
                {
                    base.body.RemoveBuff(warBannerPrep);
                }
            }

            private void FixedUpdate()
            {
                if (wardCooldown > 0f)
                {
                    wardCooldown -= Time.fixedDeltaTime;
                    if (wardCooldown < 0f)
                    {
                        wardCooldown = 0f;
                    }
                }

                // This call comes before the windup reset below. On entering combat, windup is
                // therefore still 0 and the guard in SetProvidingBuff lets the ward drop;
                // reversing the order would block it.
                this.SetProvidingBuff(base.body.outOfCombat);

                if (wardCooldown == 0f)
                {
                    if (base.body.outOfCombat)
                    {
                        wardWindup -= Time.fixedDeltaTime;
                        if (wardWindup < 0f)
                        {
                            wardWindup = 0f;
                        }
                    }
                    else
                    {
                        wardWindup = 5f;
                    }
                }
            }
        }
    }
}
