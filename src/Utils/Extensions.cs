using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils
{
    /// <summary>
    /// Extension forms of the SneedUtils tag helpers (callers write itemDef.AddItemTag(tag)), and
    /// component removal on prefabs being edited at setup.
    /// </summary>
    public static class Extensions
    {
        public static void AddItemTag(this ItemDef itemDef, ItemTag tag)
        {
            SneedUtils.AddItemTag(itemDef, tag);
        }

        public static void RemoveItemTag(this ItemDef itemDef, ItemTag tag)
        {
            SneedUtils.RemoveItemTag(itemDef, tag);
        }

        /// <summary>
        /// Destroys the first T on the object at once, so a prefab is clean before it is
        /// registered or cloned. Does nothing if there is none.
        /// </summary>
        public static void RemoveComponent<T>(this GameObject gameObject) where T : Component
        {
            T component = gameObject.GetComponent<T>();
            if (component)
            {
                Object.DestroyImmediate(component);
            }
        }
    }
}
