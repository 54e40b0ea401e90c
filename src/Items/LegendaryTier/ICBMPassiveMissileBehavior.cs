using HarmonyLib;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using R2API;
using RoR2;
using RoR2.Items;
using RoR2.Projectile;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.LegendaryTier
{
    /// <summary>
    /// Server-only behaviour that fires one missile at 3 times body damage, at most every 8
    /// seconds, while in combat.
    /// </summary>
    public class ICBMPassiveMissileBehavior : BaseItemBodyBehavior
    {
        public static bool itemReworkEnabled = false;
        private float clock = 0f;
        private const float missileTimer = 8f;

        [BaseItemBodyBehavior.ItemDefAssociation(useOnServer = true, useOnClient = false)]
        public static ItemDef GetItemDef() => DLC1Content.Items.MoreMissile;

        private void Awake()
        {
            base.Awake();
            // When the rework is off, this removes itself so no passive missiles fire.
            if (!itemReworkEnabled) { Destroy(this); }
        }

        private void OnEnable()
        {
            //This will be technically always true as the item behavior will be destroyed at the removal of an item and recreated (thus rebooting the timer) upon the adding of an item
            clock = 0f;
        }

        private void FixedUpdate()
        {
            // The clock stays at or below zero out of combat, so a missile fires on the first tick
            // back in combat.
            if (clock <= 0f)
            {
                if (this.body.outOfCombat) { return; }
                float damage = 3 * this.body.damage;
                bool isCrit = Util.CheckRoll(body.crit, body.master);
                MissileUtils.FireMissile(this.body.corePosition, this.body, default(ProcChainMask), null, damage, isCrit, PocketICBM.passiveMissile, DamageColorIndex.Item, false);
                // Reset to 8 seconds. The clock then falls by the fixed time step each tick.
                clock = missileTimer;
            }
            else
            {
                clock -= Time.fixedDeltaTime;
            }
        }
    }
}
