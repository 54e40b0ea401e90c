// Stand-in for the game's RoR2.AsyncManagement namespace (RoR2 assembly): EntityStateGameObject, an entity state's reference to an addressable prefab by GUID; no async loading.
using UnityEngine;
using UnityEngine.AddressableAssets;

namespace RoR2.AsyncManagement
{
    public class EntityStateGameObject
    {
        public readonly string guid;

        public EntityStateGameObject(string guid)
        {
            this.guid = guid;
        }

        // Resolves the reference through Addressables when the prefab is needed.
        public static implicit operator GameObject(EntityStateGameObject reference)
        {
            if (reference is null || string.IsNullOrEmpty(reference.guid))
            {
                return null;
            }
            return Addressables.LoadAssetAsync<GameObject>(reference.guid).WaitForCompletion();
        }

        public static implicit operator bool(EntityStateGameObject reference)
        {
            return !(reference is null) && !string.IsNullOrEmpty(reference.guid);
        }
    }
}
