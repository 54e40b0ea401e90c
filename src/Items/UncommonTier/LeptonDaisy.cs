/*
 * Reworks the teleporter healing nova item through three hooks and points its description at a
 * _REFINERY token. A replacement generator update counts down between pulses, with the wait
 * shrinking as the pulse count rises. An IL edit swaps a constant in the pulse's setup for a heal
 * fraction computed from the team's total stack. A wrapper makes the holdout zone update its novas
 * as if it were always charging.
 */
using EntityStates;
using EntityStates.TeleporterHealNovaController;
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using System;
using System.Collections.ObjectModel;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Items.UncommonTier
{
    public class LeptonDaisy
    {
        // Features - teleporter healing pulses speed up as more pulses are fired, healing rate +20% (+5% per additional stack)
        //            healing novas keep running whether or not the holdout zone is charging

        // time between healing pulses: healPulseTimerBase * healPulseTimerMult ^ (pulseCount - 1),
        // never lower than the vanilla minimum time between pulses
        public static float healPulseTimerBase = 30f;
        /// <summary>
        /// Example: pulse 1 waits 30 s, and pulse 5 waits 30 * 0.92^4, about 21.5 s; later waits
        /// keep shrinking until the minimum takes over.
        /// </summary>
        public static double healPulseTimerMult = 0.92;
        
        // healing pulse strength: healPercentBase + healPercentAdd per Lepton Daisy beyond the first
        public static float healPercentBase = 0.2f;
        public static float healPercentAdd = 0.05f;
        public LeptonDaisy()
        {
            ItemDef item = GetAssetPaths.Load<ItemDef>(AssetLibrary.ItemDef.TPHealingNova);
            item.descriptionToken += "_REFINERY";

            // The replacement never calls orig, so all pulsing and self-destruction logic for the
            // generator lives in LeptonDaisyPulseFrequency.
            On.EntityStates.TeleporterHealNovaController.TeleporterHealNovaGeneratorMain.FixedUpdate += LeptonDaisyPulseFrequency;
            IL.EntityStates.TeleporterHealNovaController.TeleporterHealNovaPulse.OnEnter += LeptonDaisyHealAdjustments;
            On.RoR2.HoldoutZoneController.UpdateHealingNovas += LeptonDaisyController;
        }
        private static void LeptonDaisyPulseFrequency(On.EntityStates.TeleporterHealNovaController.TeleporterHealNovaGeneratorMain.orig_FixedUpdate orig, TeleporterHealNovaGeneratorMain self)
        {
            if (!NetworkServer.active || self.GetDeltaTime() <= 0.0f)
                return;

            if (!self.holdoutZone || !self.holdoutZone.enabled)
            {
                // With no holdout zone, or a disabled one, the whole generator object is destroyed
                // and no further pulses happen.
                EntityState.Destroy(self.outer.gameObject);
            }
            else
            {
                if (self.secondsUntilPulseAvailable > 0.0f)
                {
                    self.secondsUntilPulseAvailable -= self.GetDeltaTime();
                    return;
                }

                self.Pulse();
                // pulseCount is refreshed for the team after every pulse and feeds the exponent
                // below; a count of 1 gives exponent 0 and the full base wait.
                self.pulseCount = TeleporterHealNovaGeneratorMain.CalculatePulseCount(self.teamIndex);
                self.secondsUntilPulseAvailable = self.minSecondsBetweenPulses;

                Single healPulseTimer = healPulseTimerBase * (float)Math.Pow(healPulseTimerMult, (self.pulseCount - 1));
                // The minimum is written first and is only replaced by a longer computed wait, so
                // the interval never drops below minSecondsBetweenPulses.
                if (healPulseTimer > self.minSecondsBetweenPulses)
                {
                    self.secondsUntilPulseAvailable = healPulseTimer;
                }
            }
        }

        private static void LeptonDaisyHealAdjustments(ILContext il)
        {
            ILCursor c = new(il);

            // The cursor lands after the first 0.5 constant, which stays on the stack as the
            // delegate's first argument; the delegate ignores it and leaves the computed fraction
            // in its place.
            if (!c.TryGotoNext(MoveType.After,
                         x => x.MatchLdcR4(0.5f)))
            {
                Debug.LogError("RainstormRefinery.Items.UncommonTier.LeptonDaisy: LeptonDaisyHealAdjustments hook failed");
                return;
            }

            // Local 1 is passed as the TeamIndex whose masters are counted.
            c.Emit(OpCodes.Ldloc, 1);
            c.EmitDelegate<Func<Single, TeamIndex, Single>>((defaultHealPercent, teamIndex) =>
            {
                Single customHealPercentBase = healPercentBase;
                Int32 daisyAmount = -1; // the first daisy is covered by the base heal
                ReadOnlyCollection<CharacterMaster> characterMasters = CharacterMaster.readOnlyInstancesList;
                for (Int32 i = 0; i < characterMasters.Count; i++)
                {
                    CharacterMaster characterMaster = characterMasters[i];
                    if (characterMaster.teamIndex == teamIndex)
                    {
                        // Example: three daisies across the team give daisyAmount 2 and a fraction
                        // of 0.2 + 0.05 * 2 = 0.3; one daisy or none leaves it at 0.2.
                        daisyAmount += characterMaster.inventory.GetItemCountEffective(RoR2Content.Items.TPHealingNova);
                    }
                }

                if (daisyAmount > 0)
                {
                    customHealPercentBase += healPercentAdd * daisyAmount;
                }

                return customHealPercentBase;
            });
        }
        private static void LeptonDaisyController(On.RoR2.HoldoutZoneController.orig_UpdateHealingNovas orig, HoldoutZoneController self, Boolean isCharging)
        {
            // The incoming isCharging flag is discarded and true is always passed, so novas update
            // even while the zone is not charging.
            orig(self, true);
        }
    }
}
