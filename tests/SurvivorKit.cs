using System;
using System.Linq;
using RoR2;
using UnityEngine;
using UnityEngine.Networking;

namespace RainstormRefinery.Tests
{
    /// <summary>Tiny helpers for the survivor tests (J04-J09).</summary>
    public static class Kit
    {
        /// <summary>Gives the def a BuffIndex as the game's BuffCatalog would (appended once).</summary>
        public static BuffDef Indexed(BuffDef def)
        {
            if (def.buffIndex == BuffIndex.None)
            {
                def.buffIndex = (BuffIndex)BuffCatalog.buffDefs.Length;
                BuffCatalog.buffDefs = BuffCatalog.buffDefs.Append(def).ToArray();
            }
            return def;
        }

        /// <summary>A body with a HealthComponent and TeamComponent, holding the given buff stacks.</summary>
        public static CharacterBody Body(BuffDef buff = null, int stacks = 1)
        {
            var body = new GameObject("Body").AddComponent<CharacterBody>();
            body.gameObject.AddComponent<HealthComponent>();
            body.gameObject.AddComponent<TeamComponent>();
            if (buff != null) body.SetBuffCount(Indexed(buff).buffIndex, stacks);
            return body;
        }

        /// <summary>The body's timed buffs as "name:timer".</summary>
        public static string Timed(CharacterBody body) =>
            string.Join(",", body.timedBuffs.Select(t => BuffCatalog.GetBuffDef(t.buffIndex)?.name + ":" + t.timer));

        /// <summary>Runs the action with NetworkServer.active set as given, restoring it after.</summary>
        public static T AsServer<T>(bool server, Func<T> run)
        {
            bool was = NetworkServer.active;
            NetworkServer.active = server;
            try { return run(); } finally { NetworkServer.active = was; }
        }
    }
}
