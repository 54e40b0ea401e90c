/*
 * Gives the Heretic a custom transformation spawn when the Heretic rework is loaded. A clone of
 * the stock spawn effect is kept for the new state to play, and the stock prefab itself gets a
 * shorter, weaker shake and post-process. The stock SpawnState.OnEnter is cut short before it
 * spawns its effect. The transformation helper is redirected so the body starts in
 * TransformationSpawnState, which runs that shortened base method and then plays the cloned
 * effect, the animation and a fading overlay.
 */
using MonoMod.Cil;
using Mono.Cecil.Cil;
using RoR2;
using UnityEngine;
using UnityEngine.Rendering.PostProcessing;
using EntityStates;
using R2API;
using RainstormRefinery.Utils;

namespace RainstormRefinery.Survivors.Heretic
{
    public class HereticAnimations
    {
        public static GameObject HereticAnimationTransform;
        public HereticAnimations()
        {
            if (!RainstormRefinery.HereticReworkLoaded)
                return;
            // The clone is made before the edits below, so it keeps the prefab's original shake
            // and post-process values.
            HereticAnimationTransform = PrefabAPI.InstantiateClone(GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticSpawnEffect),
                           "HereticAnimationTransformation");


            // This is the same asset as the clone source, so these edits change only the stock
            // prefab.
            var HETransformPrefab = GetAssetPaths.Load<GameObject>(AssetLibrary.GameObject.HereticSpawnEffect);
            HETransformPrefab.GetComponent<ShakeEmitter>().duration = 1f;
            HETransformPrefab.GetComponent<ShakeEmitter>().wave.amplitude = .1f;
            var HESCprefab = HETransformPrefab.transform.Find("PP").gameObject;
            HESCprefab.GetComponent<PostProcessDuration>().maxDuration = 2f;
            HESCprefab.GetComponent<PostProcessVolume>().weight = .7f;
            // The IL hook is installed before registration, so it applies whether or not the state
            // registers.
            IL.EntityStates.Heretic.SpawnState.OnEnter += SpawnState_OnEnter;
            bool success = false;
            SerializableEntityStateType states = R2API.ContentAddition.AddEntityState<TransformationSpawnState>(out success);


            if (!success)
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Heretic.HereticAnimations: Custom Entity State failed to load");
            }
            else
            {
                // The redirect is hooked only when registration succeeded.
                On.HereticInitialStateHelper.PrepareTransformation += NewTransformationSpawnState;
            }
        }

        /// <summary>
        /// orig is not called. The hook's only effect is to make the body's state machine start in
        /// TransformationSpawnState.
        /// </summary>
        private void NewTransformationSpawnState(On.HereticInitialStateHelper.orig_PrepareTransformation orig, HereticInitialStateHelper self)
        {
            //set spawnstate here
            self.entityStateMachine.initialStateType = new SerializableEntityStateType(typeof(TransformationSpawnState));
        }

        //This one makes it so it doesn't play the normal spawneffect
        private void SpawnState_OnEnter(ILContext il)
        {
            ILCursor c = new ILCursor(il);

            if (!c.TryGotoNext(x => x.MatchLdsfld<EntityStates.Heretic.SpawnState>("effectPrefab")))
            {
                UnityEngine.Debug.LogError("RainstormRefinery.Survivors.Heretic.HereticAnimations: SpawnState_OnEnter hook failed - Match 1");
                return;
            }
            // Emit inserts before the matched effectPrefab load, so OnEnter returns there and
            // nothing after that point runs. This also holds when TransformationSpawnState calls
            // base.OnEnter.
            c.Emit(OpCodes.Ret);
        }

        public class TransformationSpawnState : EntityStates.Heretic.SpawnState
        {
            float duration = 3f;
            string spawnSoundString = "Play_heretic_transform";

            /// <summary>
            /// The material is loaded when each state instance is constructed. If it is missing,
            /// the overlay below is skipped.
            /// </summary>
            Material overlayMaterial = GetAssetPaths.Load<Material>(AssetLibrary.Material.matHereticSpawnOverlay);
            public override void OnEnter()
            {
                base.OnEnter();

                // With transmit set to false, the effect is spawned locally only.
                EffectManager.SimpleEffect(HereticAnimations.HereticAnimationTransform, base.characterBody.corePosition, Quaternion.identity, false);

                PlayAnimation("Body", EntityStates.Heretic.SpawnState.SpawnStateHash, EntityStates.Heretic.SpawnState.SpawnParamHash, duration);
                Transform modelTransform = GetModelTransform();
                if (modelTransform)
                {
                    CharacterModel characterModel = modelTransform.GetComponent<CharacterModel>();
                    if (characterModel && overlayMaterial)
                    {
                        TemporaryOverlayInstance temporaryOverlayInstance = TemporaryOverlayManager.AddOverlay(characterModel.gameObject);
                        temporaryOverlayInstance.duration = duration;
                        temporaryOverlayInstance.destroyComponentOnEnd = true;
                        temporaryOverlayInstance.originalMaterial = overlayMaterial;
                        temporaryOverlayInstance.inspectorCharacterModel = characterModel;
                        // Alpha eases from 1 at the start to 0 at the end of the 3-second
                        // duration, and the component is removed when the overlay ends.
                        temporaryOverlayInstance.alphaCurve = AnimationCurve.EaseInOut(0f, 1f, 1f, 0f);
                        temporaryOverlayInstance.animateShaderAlpha = true;


                    }
                }
            }
        }
    }
}
