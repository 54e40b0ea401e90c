using System.Linq;
using HG.GeneralSerializer;
using R2API;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Utils
{
    public static class SneedUtils
    {
        /// <summary>
        /// Sets a serialized field of the EntityStateConfiguration at the given Addressables key.
        /// The game copies these values onto the state's static fields when the state type is first
        /// used, so this must run before that. A field the configuration does not hold yet is
        /// appended. A missing configuration is logged and skipped.
        /// </summary>
        public static void SetAddressableEntityStateField(string entityStateConfigKey, string fieldName, string value)
        {
            EntityStateConfiguration esc = GetAssetPaths.Load<EntityStateConfiguration>(entityStateConfigKey);
            if (!esc)
            {
                Log.Error("SetAddressableEntityStateField: no EntityStateConfiguration at " + entityStateConfigKey);
                return;
            }

            SerializedField[] fields = esc.serializedFieldsCollection.serializedFields ?? new SerializedField[0];
            for (int i = 0; i < fields.Length; i++)
            {
                if (fields[i].fieldName == fieldName)
                {
                    fields[i].fieldValue.stringValue = value;
                    return;
                }
            }

            Log.Warning("SetAddressableEntityStateField: " + entityStateConfigKey + " had no field " + fieldName + ", appending it");
            SerializedField newField = new SerializedField { fieldName = fieldName };
            newField.fieldValue.stringValue = value;
            esc.serializedFieldsCollection.serializedFields = fields.Append(newField).ToArray();
        }

        /// <summary>
        /// Creates a BuffDef and registers it with R2API, so it gets a BuffIndex once the catalog
        /// is built.
        /// </summary>
        public static BuffDef CreateBuffDef(string name, bool canStack, bool isCooldown, bool isDebuff, bool ignoreGrowthNectar, Color color, Sprite iconSprite, bool isHidden = false)
        {
            BuffDef buffDef = ScriptableObject.CreateInstance<BuffDef>();
            buffDef.name = name;
            buffDef.canStack = canStack;
            buffDef.isCooldown = isCooldown;
            buffDef.isDebuff = isDebuff;
            buffDef.ignoreGrowthNectar = ignoreGrowthNectar;
            buffDef.buffColor = color;
            buffDef.iconSprite = iconSprite;
            buffDef.isHidden = isHidden;
            ContentAddition.AddBuffDef(buffDef);
            return buffDef;
        }

        public static void AddItemTag(ItemDef itemDef, ItemTag tag)
        {
            if (itemDef.tags == null)
            {
                itemDef.tags = new ItemTag[] { tag };
            }
            else if (!itemDef.tags.Contains(tag))
            {
                itemDef.tags = itemDef.tags.Append(tag).ToArray();
            }
        }

        public static void RemoveItemTag(ItemDef itemDef, ItemTag tag)
        {
            if (itemDef.tags != null)
            {
                itemDef.tags = itemDef.tags.Where(t => t != tag).ToArray();
            }
        }
    }
}
