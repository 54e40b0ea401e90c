using System;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Tests
{
    /// <summary>Tiny helpers for the item tests: catalogue indices (the game's catalogues give them), bodies, server runs.</summary>
    public static class ItemKit
    {
        static int next = 4000; // own range, apart from other test files

        public static ItemDef Indexed(ItemDef def) { if (def.itemIndex == ItemIndex.None) def.itemIndex = (ItemIndex)next++; return def; }
        public static BuffDef Indexed(BuffDef def) { if (def.buffIndex == BuffIndex.None) def.buffIndex = (BuffIndex)next++; return def; }

        /// <summary>A body with its own inventory and health component, holding <paramref name="count"/> of the item.</summary>
        public static CharacterBody Body(ItemDef item = null, int count = 0)
        {
            var body = new GameObject("Body").AddComponent<CharacterBody>();
            body.inventory = body.gameObject.AddComponent<Inventory>();
            if (item) body.inventory.GiveItemPermanent(Indexed(item), count);
            return body;
        }

        public static CharacterBody Buffed(BuffDef buff, int stacks)
        {
            var body = Body();
            for (int i = 0; i < stacks; i++) body.AddBuff(Indexed(buff));
            return body;
        }

        /// <summary>The RecalculateStatsAPI.GetStatCoefficients handler declared by <paramref name="owner"/>, called on a body.</summary>
        public static R2API.RecalculateStatsAPI.StatHookEventArgs Stats(Type owner, CharacterBody body)
        {
            var args = new R2API.RecalculateStatsAPI.StatHookEventArgs();
            ((R2API.RecalculateStatsAPI.StatHookEventHandler)System.Linq.Enumerable.Single(Start.Handlers(typeof(R2API.RecalculateStatsAPI), "GetStatCoefficients"),
                d => d.Method.DeclaringType == owner))(body, args);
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
