/*
 * Retunes the Scorchling at load time: body damage, AI skill driver ranges and timings, Breach and
 * LavaBomb stocks and entity-state fields, and the lava bomb projectiles. Two IL hooks rewrite
 * constants in ScorchlingController.Breach and move the death effect origin in
 * DeathState.FixedUpdate. The lava bomb ghost's indicator sphere gets a FadeObject, a nested
 * component that fades a shader alpha value over time using a curve taken from the ghost's decal
 * animation, which is then removed. The edits are made to loaded prefabs and assets, so they apply
 * to instances created from them.
 */
using EntityStates;
using HG;
using MonoMod.Cil;
using R2API;
using RainstormRefinery.Utils;
using RoR2;
using RoR2.CharacterAI;
using RoR2.Projectile;
using RoR2.Skills;
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.Events;

namespace RainstormRefinery.Monsters.Mobs
{
    class ScorchWorm
    {
        public ScorchWorm()
        {

            GameObject body = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ScorchlingBody);
            
            CharacterBody bodycomponent = body.GetComponent<CharacterBody>();
            bodycomponent.baseDamage = 15f;
            bodycomponent.levelDamage = 3f;


            GameObject master = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ScorchlingMaster);

            // Drivers are matched by exact customName, and a name that is not present is skipped
            // without any log.
            AISkillDriver[] aiSkillDrivers = master.GetComponents<AISkillDriver>();
            foreach (AISkillDriver aiSkillDriver in aiSkillDrivers)
            {
                if (aiSkillDriver.customName == "Breach") aiSkillDriver.maxDistance = 4;
                if (aiSkillDriver.customName == "LavaBomb")
                {
                    aiSkillDriver.noRepeat = false;
                    aiSkillDriver.driverUpdateTimerOverride = 4;
                }
                if (aiSkillDriver.customName == "ChaseOffNodegraphClose") aiSkillDriver.maxDistance = 50;
                if (aiSkillDriver.customName == "ChaseOffNodegraph") aiSkillDriver.shouldSprint = true;
            }

            // The value is passed as a string, as the helper takes it for entity-state config
            // fields.
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Scorchling/EntityStates.Scorchling.Breach.asset", "breachToBurrow", "2");

            // With rechargeStock at 0, a finished cooldown adds no Breach stock.
            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ScorchlingBreach).rechargeStock = 0;


            // LavaBomb holds 3 stocks and refills all 3 in one 10 second recharge. Each use
            // restarts that timer.
            SkillDef LavaBomb = GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ScorchlingLavaBomb);
            LavaBomb.baseRechargeInterval = 10;
            LavaBomb.baseMaxStock = 3;
            LavaBomb.rechargeStock = 3;
            LavaBomb.resetCooldownTimerOnUse = true;

            GetAssetPaths.Load<SkillDef>(AssetLibrary.SkillDef.ScorchlingEnsureBurrow).baseRechargeInterval = 10;
            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Scorchling/EntityStates.Scorchling.LavaBomb.asset", "animDurationPostSpit", "3");

            // The first ldc.i4 1 in Breach is replaced with 3, then the next ldc.i4 5 with 0. Each
            // Pop drops the matched constant before the new one is pushed. If the second match
            // fails, the first replacement is still in place.
            IL.ScorchlingController.Breach += (il) =>
            {
                ILCursor c = new ILCursor(il);
                if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcI4(1)))
                {
                    Debug.LogError("RainstormRefinery.Monsters.Mobs.ScorchWurm: ScorchlingController hook failed - Match 1");
                    return;
                }
                c.Emit(Mono.Cecil.Cil.OpCodes.Pop);
                c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_I4, 3);

                if (!c.TryGotoNext(MoveType.After,
                    x => x.MatchLdcI4(5)))
                {
                    Debug.LogError("RainstormRefinery.Monsters.Mobs.ScorchWurm: ScorchlingController hook failed - Match 2");
                    return;
                }
                c.Emit(Mono.Cecil.Cil.OpCodes.Pop);
                c.Emit(Mono.Cecil.Cil.OpCodes.Ldc_I4, 0);
            };




            // The heat orb's dot zone gets a 0.5 overlap proc coefficient and a 5 second lifetime.
            GameObject bomb = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LavaBombHeatOrbProjectile);

            bomb.GetComponent<ProjectileDotZone>().overlapProcCoefficient = 0.5f;
            bomb.GetComponent<ProjectileDotZone>().lifetime = 5f;
            // Removing DestroyOnTimer leaves only the dot zone settings above to time this
            // projectile.
            UnityEngine.Object.DestroyImmediate(bomb.GetComponent<DestroyOnTimer>());

            // With FadeObject's default timeDelay of 3 and timeMax of 5, the sphere starts to fade
            // at 3 seconds and is gone at 5, matching the dot zone lifetime.
            GameObject indicator = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LavaBombHeatOrbGhost).transform.Find("Indicator/IndicatorSphere").gameObject;                        
            FadeObject sphere = indicator.AddComponent<FadeObject>();           
            // The curve is read from the Decal before the AnimateShaderAlpha in the ghost's
            // children is destroyed on the next lines.
            sphere.alphaCurve = indicator.transform.Find("Decal").gameObject.GetComponent<AnimateShaderAlpha>().alphaCurve;
            sphere.initialFade = 3;
            UnityEngine.Object.DestroyImmediate(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.LavaBombHeatOrbGhost).GetComponentInChildren<AnimateShaderAlpha>());

            // The matched instruction is the call to EffectData's origin setter. The cursor steps
            // back one instruction, and the one removed there is replaced by a delegate. The
            // delegate takes the CharacterBody left on the stack and returns its foot position
            // lowered by 2 units.
            IL.EntityStates.Scorchling.DeathState.FixedUpdate += (il) =>
            {
                ILCursor c = new ILCursor(il);

                if (!c.TryGotoNext(
                    x => x.MatchCallOrCallvirt<EffectData>("set_origin")))
                {
                    Debug.LogError("RainstormRefinery.Enemies.ScorchWurm: DeathAnimationFix hook failed");
                    return;
                }

                c.Index--;
                c.Remove();
                c.EmitDelegate<Func<CharacterBody, Vector3>>((self) =>
                {
                    return self.footPosition - new Vector3(0, 2, 0);
                });

            };



            SneedUtils.SetAddressableEntityStateField("RoR2/DLC2/Scorchling/EntityStates.Scorchling.LavaBomb.asset", "timeToTarget", "1.4");


            GameObject bombProjectile = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.ScorchlingBombProjectile);
            
            // Adding AssignTeamFilterToTeamComponent does not create a TeamComponent. The next
            // line needs the prefab to already have one.
            bombProjectile.AddComponent<AssignTeamFilterToTeamComponent>();
            bombProjectile.GetComponent<TeamComponent>().hideAllyCardDisplay = true;
            bombProjectile.GetComponent<ProjectileImpactExplosion>().transformSpace = ProjectileImpactExplosion.TransformSpace.World;
        }



        /// <summary>
        /// Drives the float "_AlphaBoost" on one MeshRenderer through a MaterialPropertyBlock,
        /// starting at initialFade and then scaled by alphaCurve. The value changes per renderer
        /// and the shared materials are left unchanged.
        /// </summary>
        public class FadeObject : MonoBehaviour
        {
            /// <summary>
            /// Base alpha value. The curve's output multiplies it: initialFade 3 with a curve value
            /// of 0.5 gives 1.5.
            /// </summary>
            public float initialFade = 1;
            public AnimationCurve alphaCurve;
            public float timeDelay = 3;
            public float timeMax = 5;
            public bool pauseTime = false;

            public bool destroyOnEnd = false;
            public bool disableOnEnd = false;
            public bool initiallyEnabled = true;

            MeshRenderer targetRenderer;
            MaterialPropertyBlock _propBlock;
            Material[] materials;
            /// <summary>
            /// Elapsed seconds since the last OnEnable or Restart, capped at timeMax.
            /// </summary>
            public float time;

            public UnityEvent OnFinished;
            static string shaderKey = "_AlphaBoost";

            bool initialised;
            void Start()
            {
                Initialise();
            }

            /// <summary>
            /// Each enable resets time to 0 and writes initialFade, so a reused object starts fully
            /// visible again.
            /// </summary>
            void OnEnable()
            {
                Initialise();
                time = 0;
                foreach (Material material in materials)
                {
                    targetRenderer.GetPropertyBlock(_propBlock);
                    _propBlock.SetFloat(shaderKey, initialFade);
                    targetRenderer.SetPropertyBlock(_propBlock);
                }
            }

            /// <summary>
            /// Sets enabled, which runs OnEnable when the component was disabled, and that resets
            /// time again.
            /// </summary>
            public void Restart()
            {
                time = 0;
                enabled = true;
            }

            /// <summary>
            /// Runs the lookup setup only once, but applies initiallyEnabled on every call,
            /// including from Start and OnEnable.
            /// </summary>
            void Initialise()
            {
                if (!initialised)
                {
                    targetRenderer = GetComponent<MeshRenderer>();
                    if (targetRenderer)
                    {
                        materials = targetRenderer.materials;
                    }

                    _propBlock = new MaterialPropertyBlock();
                    initialised = true;
                }

                enabled = initiallyEnabled;
            }

            /// <summary>
            /// Unity calls Reset in the editor. Calling it in code also reapplies the initial
            /// alpha.
            /// </summary>
            public void Reset()
            {
                Initialise();
                OnEnable();
            }

            void OnDestroy()
            {
                OnFinished.RemoveAllListeners();
            }

            // Update is called once per frame
            void Update()
            {
                // While pauseTime is true, time holds still but the current alpha is still written
                // each frame.
                if (!pauseTime)
                    time = Mathf.Min(timeMax, time + Time.deltaTime);

                if (time >= timeDelay)
                {
                    // The curve input runs from 0 to 1 across the window. With defaults 3 and 5, a
                    // time of 4 gives (4 − 3) / (5 − 3) = 0.5.
                    float fade = alphaCurve.Evaluate((time - timeDelay) / (timeMax - timeDelay));
                    foreach (Material material in materials)
                    {
                        targetRenderer.GetPropertyBlock(_propBlock);
                        _propBlock.SetFloat(shaderKey, initialFade * fade);
                        targetRenderer.SetPropertyBlock(_propBlock);
                    }

                    // Because time is capped at timeMax, this branch runs again on each later
                    // frame unless disableOnEnd or destroyOnEnd ends the updates.
                    if (time >= timeMax)
                    {
                        OnFinished?.Invoke();
                        if (disableOnEnd)
                            enabled = false;

                        if (destroyOnEnd)
                            Destroy(gameObject);
                    }
                }
            }
        }
    }
}
