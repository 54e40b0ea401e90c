using System;
using System.Linq;
using RoR2;
using UnityEngine;

namespace RainstormRefinery.Tests
{
    /// <summary>Stand-in bodies holding items and buffs (the game's catalogs give the defs their indices).</summary>
    static class T5
    {
        static int nextIndex = 5000;

        public static ItemDef Indexed(ItemDef def)
        {
            if (def.itemIndex == ItemIndex.None) def.itemIndex = (ItemIndex)nextIndex++;
            return def;
        }

        public static BuffDef Indexed(BuffDef def)
        {
            if (def.buffIndex == BuffIndex.None) def.buffIndex = (BuffIndex)nextIndex++;
            return def;
        }

        public static CharacterBody Body(ItemDef item = null, int count = 0, bool inventory = true)
        {
            CharacterBody body = new GameObject("Body").AddComponent<CharacterBody>();
            if (inventory) body.inventory = body.gameObject.AddComponent<Inventory>();
            if (inventory && item) body.inventory.GiveItemPermanent(Indexed(item), count);
            return body;
        }

        /// <summary>Names of the stored handlers of that event, joined.</summary>
        public static string Names(Type type, string name) => string.Join("+", Start.Handlers(type, name).Select(d => d.Method.Name));

        public static bool Has(Type type, string name, string method) => Start.Handlers(type, name).Any(d => d.Method.Name == method);
    }
}
