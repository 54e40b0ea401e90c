using System;
using System.Linq;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Tests
{
    /// <summary>Tiny helpers shared by the tests.</summary>
    static class TestKit
    {
        /// <summary>The single handler of a static event that the class <paramref name="owner"/> declares (lambdas included).</summary>
        public static Delegate Hook(Type type, string name, Type owner) =>
            Start.Handlers(type, name).Single(d => d.Method.DeclaringType == owner || d.Method.DeclaringType.DeclaringType == owner);

        /// <summary>Names of the stored handlers of that event, joined.</summary>
        public static string Names(Type type, string name) => string.Join("+", Start.Handlers(type, name).Select(d => d.Method.Name));

        public static bool Has(Type type, string name, string method) => Start.Handlers(type, name).Any(d => d.Method.Name == method);

        /// <summary>Gives a def a catalog index, as the game's catalogs would, so bodies can hold it.</summary>
        public static BuffDef Indexed(this BuffDef buff)
        {
            if (buff.buffIndex == BuffIndex.None)
            {
                BuffCatalog.buffDefs = BuffCatalog.buffDefs.Append(buff).ToArray();
                buff.buffIndex = (BuffIndex)(BuffCatalog.buffDefs.Length - 1);
            }
            return buff;
        }

        public static ItemDef Indexed(this ItemDef item)
        {
            if (item.itemIndex == ItemIndex.None)
            {
                ItemCatalog.itemDefs = ItemCatalog.itemDefs.Append(item).ToArray();
                item.itemIndex = (ItemIndex)(ItemCatalog.itemDefs.Length - 1);
            }
            return item;
        }

        /// <summary>A body with its own inventory (unless told otherwise), holding <paramref name="count"/> of the item.</summary>
        public static CharacterBody Body(ItemDef item = null, int count = 0, bool inventory = true)
        {
            var body = new GameObject("Body").AddComponent<CharacterBody>();
            if (inventory) body.inventory = body.gameObject.AddComponent<Inventory>();
            if (inventory && item) body.inventory.GiveItemPermanent(Indexed(item), count);
            return body;
        }

        /// <summary>A body holding <paramref name="stacks"/> of the buff (none for a null buff).</summary>
        public static CharacterBody Buffed(BuffDef buff, int stacks)
        {
            var body = Body();
            if (buff != null) body.SetBuffCount(Indexed(buff).buffIndex, stacks);
            return body;
        }

        /// <summary>The body's timed buffs as "name:timer".</summary>
        public static string Timed(CharacterBody body) =>
            string.Join(",", body.timedBuffs.Select(t => BuffCatalog.GetBuffDef(t.buffIndex)?.name + ":" + t.timer));

        /// <summary>The RecalculateStatsAPI.GetStatCoefficients handler declared by <paramref name="owner"/>, called on a body
        /// with <paramref name="args"/> (fresh ones when null).</summary>
        public static R2API.RecalculateStatsAPI.StatHookEventArgs Stats(Type owner, CharacterBody body, R2API.RecalculateStatsAPI.StatHookEventArgs args = null)
        {
            args ??= new R2API.RecalculateStatsAPI.StatHookEventArgs();
            ((R2API.RecalculateStatsAPI.StatHookEventHandler)Hook(typeof(R2API.RecalculateStatsAPI), "GetStatCoefficients", owner))(body, args);
            return args;
        }

        public static T Server<T>(bool server, Func<T> run)
        {
            bool was = NetworkServer.active;
            NetworkServer.active = server;
            try { return run(); } finally { NetworkServer.active = was; }
        }
    }
}
