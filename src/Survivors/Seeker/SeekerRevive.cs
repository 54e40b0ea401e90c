/*
 * Reworks the revive behaviour tied to the InnerStrength skill. The constructor resets that
 * skill's keyword tokens and always hooks CharacterBody.RecalculateStats so its Revitalize buff
 * check reads as false. Only when enabled is true does it switch to the _REFINERY tokens and
 * replace SeekerController.UnlockGateEffects. That replacement adds chakra stacks per gate and,
 * from gate 7 up, calls TriggerSeekerRevive. TriggerSeekerRevive either respawns one random dead
 * connected player or, when there is nobody to revive, gives the owner Revitalize. The master's
 * seekerRevivedOnce flag gates that routine, and TriggerSavingGraceOnSelf also sets it when the
 * SavingGraceRework edit saves a body from lethal damage.
 */
using Mono.Cecil.Cil;
using MonoMod.Cil;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.Skills;
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Survivors.Seeker
{
    public class SeekerRevive
    {
        /// <summary>
        /// Read only inside the constructor, so it must be set before the instance is built. The
        /// RecalculateStats hook is registered either way.
        /// </summary>
        public static bool enabled = true;
        public SeekerRevive()
        {
            // IMPORTANT: due to IL hooks not having an order, base unit shouldnt use the text token. easier to remove the dependency this way
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyInnerStrength).keywordTokens = new string[] { "KEYWORD_LOWHEALTHPROTECTION", "KEYWORD_REVIVE" };

            IL.RoR2.CharacterBody.RecalculateStats += SavingGraceStatless; //Removes the need for Revitalize at all times.

            // Returning here leaves the base keyword tokens and the vanilla UnlockGateEffects in
            // place.
            if (!enabled) return;

            // IMPORTANT: due to IL hooks not having an order, anything with this might run before they can tweak the text
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.SeekerBodyInnerStrength).keywordTokens = new string[] { "KEYWORD_LOWHEALTHPROTECTION_REFINERY", "KEYWORD_REVIVE_REFINERY" };

            On.RoR2.SeekerController.UnlockGateEffects += SeekerController_ReviveReworked;
        }

        /// <summary>
        /// The original method is never called, so this body fully replaces the gate handling.
        /// </summary>
        private void SeekerController_ReviveReworked(On.RoR2.SeekerController.orig_UnlockGateEffects orig, SeekerController self, byte chakraGate)
        {
            // Client calls log a warning and change nothing. Buffs and revives happen only where
            // NetworkServer is active.
            if (!NetworkServer.active)
            {
                Debug.LogWarning("[Server] function 'System.Void RoR2.SeekerController::UnlockGateEffects(System.Byte)' called on client");
            }
            else
            {
                // Adds at most one stack per call, and only while the count is below the gate
                // number. For example, 3 stacks at gate 5 becomes 4, while 5 stacks at gate 5
                // stays at 5.
                if (self.characterBody.GetBuffCount(DLC2Content.Buffs.ChakraBuff.buffIndex) < chakraGate)
                {
                    self.characterBody.AddBuff(DLC2Content.Buffs.ChakraBuff.buffIndex);
                }
                // Gate 7 and every higher value attempt the revive; TriggerSeekerRevive itself
                // does nothing once the master's flag is set.
                if (chakraGate >= 7)
                {
                    TriggerSeekerRevive(self);
                }
                self.CallRpcSetPedalsValue(chakraGate);
            }
        }

        /// <summary>
        /// Gives a full barrier and 0.2 s of hidden invincibility, and swaps Revitalize for
        /// SeekerRevivedOnce. It also sets the master flag, which stops TriggerSeekerRevive from
        /// acting for this master. It expects both body and master to be present.
        /// </summary>
        public static void TriggerSavingGraceOnSelf(HealthComponent self)
        {
            self.AddBarrier(self.body.maxBarrier);
            self.body.AddTimedBuff(RoR2Content.Buffs.HiddenInvincibility, 0.2f); // iframe
            self.body.RemoveBuff(DLC2Content.Buffs.RevitalizeBuff); // in case
            self.body.AddBuff(DLC2Content.Buffs.SeekerRevivedOnce); // piece of shit
            self.body.master.seekerRevivedOnce = true;
        }

        /// <summary>
        /// IL edit for a HealthComponent method whose argument 1 is a DamageInfo. It inserts a
        /// check just before the damageType field read that follows the unstableTransmitter read.
        /// </summary>
        private void SavingGraceRework(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            int damageID = -1;

            if (!c.TryGotoNext(
                x => x.MatchLdfld<HealthComponent>("shield") //find the shield check first
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SeekerRevive: SavingGraceRework hook failed - Match 1");
            }
            else if (!c.TryGotoPrev(
                  x => x.MatchLdloc(out damageID) //find the damage local required to work with
                  ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SeekerRevive: SavingGraceRework hook failed - Match 2");
            }
            else if (!c.TryGotoNext(
                  x => x.MatchLdfld<HealthComponent.ItemCounts>("unstableTransmitter") //put right after the last one
                  ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SeekerRevive: SavingGraceRework hook failed - Match 3");
            }
            else if (!c.TryGotoNext(
                  x => x.MatchLdfld<DamageInfo>("damageType") // adds it to the if statement required to trigger healthupdates
                  ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SeekerRevive: SavingGraceRework hook failed - Match 4");
            }

            else
            {

                // The inserted block pushes and pops equally, so the value already on the stack
                // for the damageType read is untouched.
                c.Emit(OpCodes.Ldarg, 0); // Set the function parameters in little bobby's arms
                c.Emit(OpCodes.Ldarg, 1); // Set the function parameters in little bobby's arms

                // True only when the body holds Revitalize and the hit lacks the NonLethal flag. A
                // false result jumps past the whole block.
                c.EmitDelegate<Func<HealthComponent, DamageInfo, bool>>((self, damageInfo)
                    => ((self.body.HasBuff(DLC2Content.Buffs.RevitalizeBuff)) && ((ulong)(damageInfo.damageType & DamageType.NonLethal) == 0))); // checks for revitalize buff and if the attack theyre taiking is not non-lethal

                ILLabel label = c.DefineLabel();

                c.Emit(OpCodes.Brfalse, label); // jumps to label to skip statement


                c.Emit(OpCodes.Ldarg, 0); // Self
                c.Emit(OpCodes.Ldloc, damageID); // Damage taken

                // For example, with 50 health and 60 damage, 50 − 60 = −10 is below 1, so saving
                // grace fires and the damage becomes 48. With 40 damage the result is 10, so the
                // damage passes through unchanged.
                c.EmitDelegate<Func<HealthComponent, float, float>>((self, damageTaken) =>
                    {
                        if (self.health - damageTaken < 1)
                        {
                            TriggerSavingGraceOnSelf(self);
                            return self.health - 2f;
                        }
                        else return damageTaken; // it wasnt enough man
                    });


                // Writes the result back into the same local the later vanilla code reads.
                c.Emit(OpCodes.Stloc, damageID); // sets the new damageID


                c.MarkLabel(label); // Branchy branchy!!!
            }
        }


        private void SavingGraceStatless(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            // The anchor is the first load of RevitalizeBuff in RecalculateStats.
            if (!c.TryGotoNext(
                x => x.MatchLdsfld(typeof(DLC2Content.Buffs).GetField(nameof(DLC2Content.Buffs.RevitalizeBuff))) //find the revitalize buff check first
                ))
            {
                Debug.LogError("RainstormRefinery.Survivors.Seeker.SeekerRevive: SavingGraceStatless hook failed");
            }
            else
            {
                // Skips the buff load and the instruction after it, which leaves that
                // instruction's result on the stack. The pop and push that follow replace the
                // result with 0, which reads as false.
                c.Index += 2; // yeah yeah. other mod could change it, but for now it works!

                c.Emit(OpCodes.Pop);
                c.Emit(OpCodes.Ldc_I4, 0);
            }
        }

        /// <summary>
        /// Acts only while the master's seekerRevivedOnce is false. It respawns a random dead
        /// connected player or, if there is none, grants the owner Revitalize. The shown caller
        /// reaches it only on the server.
        /// </summary>
        public static void TriggerSeekerRevive(SeekerController self)
        {
            CharacterMaster master = self.characterBody.master;
            if (!master.seekerRevivedOnce)
            {
                ArrayList deadPlayerMasters = new ArrayList();
                foreach (PlayerCharacterMasterController playerCharacterMasterController in PlayerCharacterMasterController.instances)
                {
                    // Destroyed or disconnected controllers are skipped, and only masters that are
                    // dead with no lives left become candidates.
                    if (!(playerCharacterMasterController == null) && playerCharacterMasterController.isConnected)
                    {
                        CharacterMaster playerMaster = playerCharacterMasterController.master;
                        if (playerMaster.IsDeadAndOutOfLivesServer())
                        {
                            deadPlayerMasters.Add(playerMaster);
                        }
                    }
                }
                if (deadPlayerMasters.Count > 0)
                {
                    // Random.Range with int bounds excludes the upper bound, so the index runs
                    // from 0 to Count − 1; with one candidate it is always 0.
                    CharacterMaster revivedMaster = (CharacterMaster)deadPlayerMasters[UnityEngine.Random.Range(0, deadPlayerMasters.Count)];
                    Vector3 deathFootPosition = revivedMaster.deathFootPosition;
                    // A death position outside the controller's bounds is replaced by a new spawn
                    // point plus jitter. The point rises by 0.5 up to
                    // |randomDistanceForPlayerRespawn.y|, and x and z shift by up to their ±
                    // values.
                    if (!self.IsPositionWithinBounds(deathFootPosition))
                    {
                        deathFootPosition = self.FindNewSpawnPosition(deathFootPosition);
                        deathFootPosition.y += global::UnityEngine.Random.Range(0.5f, global::UnityEngine.Mathf.Abs(self.randomDistanceForPlayerRespawn.y));
                        deathFootPosition.x += global::UnityEngine.Random.Range(-self.randomDistanceForPlayerRespawn.x, self.randomDistanceForPlayerRespawn.x);
                        deathFootPosition.z += global::UnityEngine.Random.Range(-self.randomDistanceForPlayerRespawn.z, self.randomDistanceForPlayerRespawn.z);
                    }
                    // Respawns facing a random yaw between 0 and 360 degrees.
                    revivedMaster.Respawn(deathFootPosition, global::UnityEngine.Quaternion.Euler(0f, global::UnityEngine.Random.Range(0f, 360f), 0f), true);

                    CharacterBody body = revivedMaster.GetBody();
                    if (body)
                    {
                        // Three seconds of Immune after the respawn.
                        body.AddTimedBuff(RoR2Content.Buffs.Immune, 3f);

                        EntityStateMachine[] stateMachines = body.GetComponents<EntityStateMachine>();
                        foreach (EntityStateMachine stateMachine in stateMachines)
                        {
                            stateMachine.initialStateType = stateMachine.mainStateType;
                        }

                        GameObject healNovaPrefab = LegacyResourcesAPI.Load<GameObject>("Prefabs/NetworkedObjects/TeleporterHealNovaPulse");
                        if (healNovaPrefab)
                        {
                            // The heal nova effect spawns at the respawn point, and transmit sends
                            // it to clients as well.
                            EffectManager.SpawnEffect(healNovaPrefab, new EffectData
                            {
                                origin = deathFootPosition,
                                rotation = body.transform.rotation
                            }, transmit: true);
                        }
                    }
                    // Set only on the revive path, so the routine does nothing for this master
                    // afterward. A Revitalize buff on the owner's body is swapped for
                    // SeekerRevivedOnce.
                    master.seekerRevivedOnce = true;
                    master.seekerRevitalize = false;
                    if (master.GetBody().HasBuff(DLC2Content.Buffs.RevitalizeBuff))
                    {
                        master.GetBody().RemoveBuff(DLC2Content.Buffs.RevitalizeBuff);
                        master.GetBody().AddBuff(DLC2Content.Buffs.SeekerRevivedOnce);
                    }
                }
                else
                {
                    // With nobody to revive, the owner gets seekerRevitalize and the Revitalize
                    // buff unless either buff is already present, so repeated gate calls do not
                    // stack it.
                    if (!master.GetBody().HasBuff(DLC2Content.Buffs.RevitalizeBuff) && !master.GetBody().HasBuff(DLC2Content.Buffs.SeekerRevivedOnce))
                    {
                        master.seekerRevitalize = true;
                        master.GetBody().AddBuff(DLC2Content.Buffs.RevitalizeBuff);
                    }
                }
            }
        }
    }
}
