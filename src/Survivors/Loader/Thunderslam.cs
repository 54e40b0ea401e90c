/*
 * Replaces the Loader's Thunderslam landing with a blast that grows with time spent in the slam.
 * ThunderslamUsesAirTime is registered as an entity state, and PreGroundSlam is patched to hand
 * off to it instead of a plain GroundSlam. The stock GroundSlam.FixedUpdate is cut short, so the
 * subclass's own landing check performs the detonation, the barrier gain and the return to the
 * main state.
 */
using System;
using EntityStates;
using EntityStates.Loader;
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using RainstormRefinery.Utils;
using RainstormRefinery.Utils.AssetLibrary;
using Skil=RoR2.Skills;

namespace RainstormRefinery.Survivors.Loader
{
    public class ThunderslamUsesAirTime : GroundSlam
    {
        /// <summary>
        /// Counts seconds since entering the state. It is added to on every tick from the first,
        /// including the detonating tick, and it drives the blast radius.
        /// </summary>
        public float timeInAir;
        public static float blastRadius = 12f;
        public static float blastDamageCoefficient = 12f;
        public virtual void LoadStats() 
        {
            timeInAir = 0f;
        }
        public override void FixedUpdate()
        {
            base.FixedUpdate();
            float deltaTime = GetDeltaTime();
            timeInAir += deltaTime;
            // Only the authority detonates. It does so once minimumDuration has passed and either
            // the body is stably grounded or a detonation is flagged.
            if (isAuthority && fixedAge >= minimumDuration && (detonateNextFrame || characterMotor.Motor.GroundingStatus.IsStableOnGround))
            {
                BlastAttack.Result result = DetonateAuthority();
                if (healthComponent)
                {
                    // Each enemy struck adds barrierPercentagePerHit of full barrier, so three
                    // hits give three times that share.
                    healthComponent.AddBarrierAuthority(LoaderMeleeAttack.barrierPercentagePerHit * healthComponent.fullBarrier * result.hitCount);
                }

                outer.SetNextStateToMain();

            }
        }
        protected BlastAttack.Result DetonateAuthority()
        {
            // The radius multiplier is 0.9 + 2 × air time, clamped to 1–4. At 0 s the radius is 12
            // m, at 0.5 s it is 1.9 × 12 = 22.8 m, and from 1.55 s on it caps at 48 m.
            float realRadius = blastRadius * System.Math.Clamp(0.9f + 2f * timeInAir, 1f, 4f);
            Vector3 blastPosition = characterBody.footPosition;
            EffectManager.SpawnEffect(blastEffectPrefab, new EffectData
            {
                origin = blastPosition,
                scale = realRadius
            }, transmit: true);
            // Damage is a flat 12× the damage stat with no falloff, plus a 1-second stun.
            return new BlastAttack
            {
                attacker = gameObject,
                baseDamage = damageStat * ThunderslamUsesAirTime.blastDamageCoefficient,
                baseForce = blastForce,
                bonusForce = blastBonusForce,
                crit = RollCrit(),
                damageType = DamageType.Stun1s,
                falloffModel = BlastAttack.FalloffModel.None,
                procCoefficient = blastProcCoefficient,
                radius = realRadius,
                position = blastPosition,
                attackerFiltering = AttackerFiltering.NeverHitSelf,
                impactEffect = EffectCatalog.FindEffectIndexFromPrefab(blastImpactEffectPrefab),
                teamIndex = teamComponent.teamIndex
            }.Fire();
        }

    }
    public class Thunderslam
    {
        public Thunderslam()
        {
            GetAssetPaths.Load<Skil::SteppedSkillDef>(SteppedSkillDef.GroundSlam).skillDescriptionToken += "_REFINERY";
            bool success = false;
            SerializableEntityStateType states = R2API.ContentAddition.AddEntityState<ThunderslamUsesAirTime>(out success);

            if (!success)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.Thunderslam: Custom Entity State failed to load");
            }
            else
            {
                // Both patches are applied only when the state registered.
                IL.EntityStates.Loader.PreGroundSlam.FixedUpdate += LoaderThunderslamUsesAirTime;
                IL.EntityStates.Loader.GroundSlam.FixedUpdate += LoaderThunderslamUsesAirTime2;

            }
        }

        private static void LoaderThunderslamUsesAirTime(ILContext il) 
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After, x => x.MatchNewobj<GroundSlam>()))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.Thunderslam: LoaderThunderslamUsesAirTime hook failed");
                return;
            }
            // The freshly built GroundSlam is dropped and a ThunderslamUsesAirTime takes its place
            // on the stack. PreGroundSlam's later use of that value therefore receives the new
            // state.
            c.EmitDelegate<Func<GroundSlam, ThunderslamUsesAirTime>>(old =>
            {
                return new ThunderslamUsesAirTime();
            });
        }
        private static void LoaderThunderslamUsesAirTime2(ILContext il)
        {
            ILCursor c = new ILCursor(il);
            if (!c.TryGotoNext(MoveType.After, x => x.MatchStindR4()))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Loader.Thunderslam: LoaderThunderslamUsesAirTime2 hook failed");
                return;
            }
            // The return is inserted after the first indirect float store, so the rest of
            // GroundSlam.FixedUpdate no longer runs. This also applies through the subclass's
            // base.FixedUpdate call.
            c.Emit(OpCodes.Ret);
        }
    }
}
