using RoR2;
using UnityEngine;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using R2API;
using MonoMod.RuntimeDetour;
using static RoR2.Items.CooldownOnCritBodyBehavior;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Items.LunarTier
{
    public class HellfireNerf
    {
        public HellfireNerf()
        {
            // It not as bad as burn nearby's but still way too broken atm
            GetAssetPaths.Load<EquipmentDef>(AssetLibrary.EquipmentDef.BurnNearby).descriptionToken += "_REFINERY";

            // Hooking Awake applies the values to every controller as it is created.
            On.RoR2.HelfireController.Awake += HelfireController_Awake;
        }

        private void HelfireController_Awake(On.RoR2.HelfireController.orig_Awake orig, HelfireController self)
        {
            // Set after orig so Awake's defaults are overwritten; 0.04 is 4% of health per second.
            orig(self);

            // Default values can make this thing dryscoop shops
            self.healthFractionPerSecond = 0.04f;
            self.enemyDamageScalar = 20f;
            self.dotDuration = 1f;
        }

    }
}
