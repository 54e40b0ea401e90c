using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils
{
    /// <summary>
    /// Same helpers as SneedUtils; every member forwards there. CreateBuffDef takes every argument
    /// after the name as optional, so callers can pass only what they need by name.
    /// </summary>
    public static class TordetroUtils
    {
        public static void SetAddressableEntityStateField(string entityStateConfigKey, string fieldName, string value)
        {
            SneedUtils.SetAddressableEntityStateField(entityStateConfigKey, fieldName, value);
        }

        public static BuffDef CreateBuffDef(string name, bool canStack = false, bool isCooldown = false, bool isDebuff = false, bool ignoreGrowthNectar = false, Color color = default, Sprite iconSprite = null, bool isHidden = false)
        {
            return SneedUtils.CreateBuffDef(name, canStack, isCooldown, isDebuff, ignoreGrowthNectar, color, iconSprite, isHidden);
        }

        public static void AddItemTag(ItemDef itemDef, ItemTag tag)
        {
            SneedUtils.AddItemTag(itemDef, tag);
        }

        public static void RemoveItemTag(ItemDef itemDef, ItemTag tag)
        {
            SneedUtils.RemoveItemTag(itemDef, tag);
        }
    }
}
