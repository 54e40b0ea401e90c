global using AssetLibrary = RainstormRefinery.Utils.AssetLibrary;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Loader;
using BepInEx;
using BepInEx.Bootstrap;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace RainstormRefinery.Tests
{
    /// <summary>
    /// Plays the loader's part as the start does: points Paths at a fresh folder, pre-writes the given
    /// config lines, lists the companion plug-ins, creates the plug-in on a GameObject and calls
    /// Awake() then Start(). Before that it gives the defs the plug-in renames their vanilla tokens
    /// (tests/data/vanillaTokens.tsv), as the game's assets would have them.
    /// </summary>
    public static class Start
    {
        public static RainstormRefinery Plugin;
        public static string ConfigFolder;

        public static void Run(string[] companions, string[] configLines)
        {
            string root = Path.Combine(Path.GetTempPath(), "refinery-tests", Guid.NewGuid().ToString("N"));
            Paths.ConfigPath = Path.Combine(root, "config");
            Paths.PluginPath = AppContext.BaseDirectory;
            ConfigFolder = Path.Combine(Paths.ConfigPath, RainstormRefinery.PluginGUID);
            // "Items/Enable item changes=false" goes to RainstormRefinery_Items.cfg as "Enable item changes = false"
            // under every section; the config file keeps a key read from the file only where it is bound.
            foreach (var group in (configLines ?? new string[0]).Select(l => l.Split('/', 2)).GroupBy(p => p[0]))
            {
                Directory.CreateDirectory(ConfigFolder);
                var lines = group.Select(p => p[1].Split('=', 2)).SelectMany(kv => new[] { $"[{kv[0].Split('|')[0]}]", $"{kv[0].Split('|')[1]} = {kv[1]}" });
                File.WriteAllLines(Path.Combine(ConfigFolder, $"RainstormRefinery_{group.Key}.cfg"), lines);
            }
            Chainloader.PluginInfos.Clear();
            foreach (string guid in companions ?? new string[0])
            {
                Chainloader.PluginInfos[guid] = new PluginInfo { Metadata = new BepInPlugin(guid, guid, "1.0.0") };
            }
            SeedVanillaTokens();
            Plugin = new GameObject("BepInEx_Manager").AddComponent<RainstormRefinery>();
            Plugin.Awake();
            Plugin.Start();
        }

        public static IEnumerable<string[]> VanillaTokens() =>
            File.ReadAllLines(Path.Combine(AppContext.BaseDirectory, "data", "vanillaTokens.tsv")).Select(l => l.Split('\t'));

        public static object Def(string keyClass, string keyField)
        {
            Type keys = typeof(RainstormRefinery).Assembly.GetType("RainstormRefinery.Utils.AssetLibrary." + keyClass);
            string key = (string)keys.GetField(keyField).GetValue(null);
            Type defType = typeof(GameObject).Assembly.GetTypes().Concat(typeof(CharacterBody).Assembly.GetTypes())
                .First(t => t.Name == keyClass && typeof(ScriptableObject).IsAssignableFrom(t));
            return typeof(GetAssetPaths).GetMethod(nameof(GetAssetPaths.Load)).MakeGenericMethod(defType).Invoke(null, new object[] { key });
        }

        static void SeedVanillaTokens()
        {
            foreach (string[] row in VanillaTokens())
            {
                object def = Def(row[0], row[1]);
                MemberInfo token = def.GetType().GetMember(row[2]).First();
                if (token is FieldInfo f) f.SetValue(def, row[3]); else ((PropertyInfo)token).SetValue(def, row[3]);
            }
        }

        /// <summary>The stored handlers of a static event or delegate field (On.*, IL.*, game events).</summary>
        public static Delegate[] Handlers(Type type, string name)
        {
            FieldInfo field = type.GetField(name, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public);
            return ((Delegate)field.GetValue(null))?.GetInvocationList() ?? new Delegate[0];
        }

        /// <summary>The stored handler of that event whose method is named <paramref name="method"/>.</summary>
        public static Delegate Handler(Type type, string name, string method) =>
            Handlers(type, name).Single(d => d.Method.Name == method || d.Method.Name.Contains("<" + method + ">"));
    }

    /// <summary>The default start: no companions, default config, run once for the tests that share it.</summary>
    public class DefaultStart
    {
        public DefaultStart() => Start.Run(null, null);
    }

    [CollectionDefinition("default start")]
    public class DefaultStartCollection : ICollectionFixture<DefaultStart> { }

    /// <summary>
    /// Runs a static method of this test assembly in a fresh load context with its own copies of the
    /// plug-in and the stand-ins, so its start sees fresh statics: for config keys set false and for
    /// companion plug-ins. The method starts the plug-in itself (Start.Run) and returns a string.
    /// </summary>
    public static class Isolated
    {
        class Context : AssemblyLoadContext
        {
            public Context() : base(isCollectible: true) { }
            protected override Assembly Load(AssemblyName name)
            {
                string path = Path.Combine(AppContext.BaseDirectory, name.Name + ".dll");
                return name.Name.StartsWith("xunit") || !File.Exists(path) ? null : LoadFromAssemblyPath(path);
            }
        }

        public static string Run(Type type, string method, params object[] args)
        {
            var context = new Context();
            try
            {
                Assembly tests = context.LoadFromAssemblyPath(typeof(Isolated).Assembly.Location);
                return (string)tests.GetType(type.FullName).GetMethod(method).Invoke(null, args);
            }
            finally
            {
                context.Unload();
            }
        }
    }
}
