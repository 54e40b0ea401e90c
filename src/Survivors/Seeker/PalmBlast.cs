using EntityStates.Seeker;
using R2API;
using RainstormRefinery.Survivors.Seeker;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using UnityEngine;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2.Audio;
using RoR2.Items;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Seeker
{
    public class PalmBlast
    {
        public PalmBlast()
        {
            // The description token gains the "_REFINERY" suffix, which needs a matching localized
            // string. Recharge is 9 s.
            var palmBlastSkillDef = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerPalmBlast);

            palmBlastSkillDef.skillDescriptionToken += "_REFINERY";
            palmBlastSkillDef.keywordTokens = new string[] { "SEEKER_SPECIAL_ALT1_TRANQUILITY_DESCRIPTION_REFINERY"};
            palmBlastSkillDef.baseRechargeInterval = 9f;

            // Damage and ally healing are set on the shared projectile prefabs, so every spawned
            // blast uses these values.
            PalmBlastProjectileController normal = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.PalmBlastProjectile).GetComponent<PalmBlastProjectileController>();
            normal.damageCoefficient = 7f; //down from 7.2f, but will be 9 with full tranquility, so overall better
            normal.bonusDamageCoefficientPerStack = 1f; //down from 1.92
            normal.allyHealingPercent = 0.12f; //allied healing is now relative to user and not the affected body
            normal.bonusAllyHealingPercentPerStack = 0.015f;

            PalmBlastProjectileController charged = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.PalmBlastChargedProjectile).GetComponent<PalmBlastProjectileController>();
            charged.damageCoefficient = 12f; //down from 12.2f but in theory does more at full tranquility. increased with catalyst item
            charged.bonusDamageCoefficientPerStack = 1f; //down from 1.92
            charged.allyHealingPercent = 0.16f;  //allied healing is now relative to user and not the affected body
            charged.bonusAllyHealingPercentPerStack = 0.02f;

            // The hit counter is fully replaced because orig is never invoked. The revive hook
            // runs after the stock gate unlock.
            On.PalmBlastProjectileController.IncreaseCharactersHit += PalmBlastTranquilityCap;
            On.RoR2.SeekerController.UnlockPalmBlastEffects += PalmBlastRevive;
        }

        //can capture max tranquility. tranquility gain per full cap remains the same (650) despite the missing 150 tranquility
        private bool PalmBlastTranquilityCap(On.PalmBlastProjectileController.orig_IncreaseCharactersHit orig, PalmBlastProjectileController self, bool isSpecialEnemy)
        {
            // Three hits is the cap. Once it is reached, no further gate or barrier is granted and
            // false is returned.
            if (self.charactersHit >= 3) return false; //can no longer increment

            bool result = false;
            // A special enemy sets the count straight to 3 and grants a gate at once. No barrier
            // is given on this path.
            if (isSpecialEnemy)
            {
                //gives the chakra immediately (skip the base of 3)
                self.seekerController.CallCmdIncrementChakraGate();
                result = true;
                self.charactersHit = 3;
            }
            else
            {

                // Normal hits grant a gate and barrier only on the third hit. Barrier is owner max
                // health × barrierPercent.
                self.charactersHit++;
                if (self.charactersHit == 3)
                {
                    self.seekerController.CallCmdIncrementChakraGate();
                    result = true;

                    // Barrier is applied only while the projectile still has an owner.
                    if (self.projectileController.owner)
                    {
                        self.projectileController.owner.GetComponent<HealthComponent>().AddBarrierAuthority(self.ownerBody.maxHealth * self.barrierPercent);
                    }
                }
            }

            // Every counted hit stops the projectile and restarts its hit delay, whether or not a
            // gate was granted.
            self.projectileSimple.desiredForwardSpeed = 0.0f;
            self.hitDelayTimer = self.hitDelay;
            return result;
        }

        private void PalmBlastRevive(On.RoR2.SeekerController.orig_UnlockPalmBlastEffects orig, SeekerController self, byte chakraGate)
        {
            // The stock unlock runs first, so gate effects are applied before the revive check.
            orig.Invoke(self, chakraGate);

            // Revive is triggered only on the server and only for gate 7 or above.
            if (!NetworkServer.active) return;
            if (chakraGate < 7) return;

            SeekerRevive.TriggerSeekerRevive(self);
        }
    }
}
