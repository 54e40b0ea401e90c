/*
 * Adds string extension methods that load an Addressables asset by key and block until loading
 * finishes. One returns the asset itself, and the other returns a component taken from a loaded
 * GameObject.
 */
using RoR2.ExpansionManagement;using RoR2.Navigation;using RoR2.Orbs;using RoR2.Projectile;using RoR2.Skills;using RoR2.UI;
using UnityEngine.AddressableAssets;
using UnityEngine;
using RoR2.CharacterAI;

namespace RainstormRefinery.Utils
{
    public static class GetAssetPaths
    {
        public static T Load<T>(this string path)
        {
            return Addressables.LoadAssetAsync<T>(path).WaitForCompletion();
        }

        public static T LoadComponent<T>(this string path) where T : Component
        {
            return Addressables.LoadAssetAsync<GameObject>(path).WaitForCompletion().GetComponent<T>();
        }
    }
} 
