/*
 * Checks two internal tools of the plug-in: the asset dump and the AssetLibrary.cs generator. Each
 * case runs in an isolated load context, so the set of loaded keys holds only what the case loads
 * and what the tool loads itself. The case loads its keys through Addressables, then calls the
 * tool by reflection from a temporary working directory. Its assertion reads back the files the
 * tool wrote.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx.Logging;
using RoR2.Skills;
using UnityEngine;
using UnityEngine.AddressableAssets;
using Xunit;

namespace RainstormRefinery.Tests
{
    /// <summary>Runs an internal static tool of the plug-in with a fresh temp folder as working directory.</summary>
    static class AssetTools
    {
        /// <summary>
        /// Finds the type by full name in the plug-in assembly and its static method, public or
        /// not, and invokes it with args. read gets the folder path before the finally block runs,
        /// so the tool's files still exist then. An exception from the tool reaches the caller
        /// wrapped by Invoke, but the working directory is still restored and the folder deleted
        /// recursively.
        /// </summary>
        public static string Run(string type, string method, Func<string, string> read, params object[] args)
        {
            string old = Directory.GetCurrentDirectory(), dir = Directory.CreateTempSubdirectory("refinery-tool").FullName;
            try
            {
                Directory.SetCurrentDirectory(dir);
                typeof(RainstormRefinery).Assembly.GetType(type, true).GetMethod(method, BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).Invoke(null, args);
                return read(dir);
            }
            finally
            {
                Directory.SetCurrentDirectory(old);
                Directory.Delete(dir, true);
            }
        }

        /// <summary>
        /// WaitForCompletion finishes each load right away, so every key already counts as loaded
        /// when the tool runs.
        /// </summary>
        public static void Load<T>(params string[] keys)
        {
            foreach (string key in keys) Addressables.LoadAssetAsync<T>(key).WaitForCompletion();
        }
    }

    // J37: RoR2AssetDump.Execute dumps each loaded key to prefabs<buildId>/<key>.txt in the working directory.
    public class J37_AssetDumpTests
    {
        public static string DumpCatalogue()
        {
            // Kept: the prefab. Skipped: "bundle", no ".", more than 5 digits (RoR2's 2 counts), the nest terrain.
            AssetTools.Load<GameObject>("RoR2/Base/Commando/CommandoBody.prefab", "RoR2/Base/bundle/InBundle.prefab", "RoR2/Base/NoDot/NoExtension",
                "RoR2/Base/Digits/12345.prefab", "RoR2/DLC3/nest/PPTerrainA.prefab");
            return AssetTools.Run("RoR2AssetDump.RoR2AssetDump", "Execute", dir =>
            {
                // Paths are made relative, use forward slashes and are sorted, so the result does
                // not depend on the platform's separator or on file enumeration order.
                var files = Directory.GetFiles(dir, "*", SearchOption.AllDirectories).Select(f => Path.GetRelativePath(dir, f).Replace('\\', '/')).OrderBy(f => f);
                // The first line of the Commando dump starts with a "Key Path : <key>" field, and
                // splitting on " | " isolates it.
                string first = File.ReadLines(Path.Combine(dir, "prefabsstand-in/RoR2/Base/Commando/CommandoBody.prefab.txt")).First();
                return string.Join(",", files) + "|" + first.Split(" | ")[0];
            }, new ManualLogSource("RoR2AssetDump"));
        }

        // The Huntress skin is the key Execute loads itself first, so it joins the catalogue.
        [Fact]
        public void Execute_DumpsEachLoadedKeyToItsFile_SkippingFilteredKeys()
        {
            Assert.Equal("prefabsstand-in/RoR2/Base/Commando/CommandoBody.prefab.txt,prefabsstand-in/RoR2/Base/Huntress/Skins.Huntress.Alt1.asset.txt"
                + "|Key Path : RoR2/Base/Commando/CommandoBody.prefab", Isolated.Run(typeof(J37_AssetDumpTests), nameof(DumpCatalogue)));
        }
    }

    // J38: AssetReferencer.GenerateMap writes AssetLibrary.cs beside the plug-in: one class per asset type.
    public class J38_AssetLibraryGeneratorTests
    {
        /// <summary>
        /// The generator writes beside the plug-in assembly rather than into the temporary working
        /// directory. The file is read inside the callback and then deleted, so no later generation
        /// sees a leftover file.
        /// </summary>
        static string Generate()
        {
            string file = Path.Combine(Path.GetDirectoryName(typeof(RainstormRefinery).Assembly.Location), "AssetLibrary.cs");
            try
            {
                return AssetTools.Run("RainstormRefinery.Utils.AssetReferencer", "GenerateMap", dir => File.ReadAllText(file));
            }
            finally
            {
                File.Delete(file);
            }
        }

        /// <summary>
        /// Alternating GameObject and SkillDef loads shows that the output groups members by asset
        /// type, not by load order.
        /// </summary>
        public static string GenerateCatalogue()
        {
            // Skipped: short name, digit-led name, no "/", not starting "RoR2", "bundle" in any case.
            AssetTools.Load<GameObject>("RoR2/Base/Commando/CommandoBody.prefab", "RoR2/Base/Mage/Abc.prefab", "RoR2/Base/Mage/2ndWave.prefab",
                "NoSlash.prefab", "Assets/RoR2/NotRoR2Led.prefab", "RoR2/Base/Bundles/InBundle.prefab");
            AssetTools.Load<SkillDef>("RoR2/Base/Commando/CommandoBodyRoll.asset");
            AssetTools.Load<GameObject>("RoR2/Base/Huntress/HuntressBody.prefab");
            AssetTools.Load<SkillDef>("RoR2/Base/Huntress/HuntressBodyBlink.asset");
            return Generate();
        }

        [Fact]
        public void GenerateMap_WritesOneClassPerType_WithTheQualifyingKeysOnly()
        {
            Assert.Equal("namespace RainstormRefinery.Utils.AssetLibrary {\n  public static class GameObject {\n"
                + "            public static string CommandoBody = \"RoR2/Base/Commando/CommandoBody.prefab\";\n"
                + "            public static string HuntressBody = \"RoR2/Base/Huntress/HuntressBody.prefab\";\n\n    }\n"
                + "  public static class SkillDef {\n"
                + "            public static string CommandoBodyRoll = \"RoR2/Base/Commando/CommandoBodyRoll.asset\";\n"
                + "            public static string HuntressBodyBlink = \"RoR2/Base/Huntress/HuntressBodyBlink.asset\";\n\n    }\n}\n",
                Isolated.Run(typeof(J38_AssetLibraryGeneratorTests), nameof(GenerateCatalogue)));
        }

        /// <summary>
        /// The keys differ only in their folder, Skin0 to Skin38, so the file name alone cannot
        /// give each member a unique name.
        /// </summary>
        public static string GenerateSharedNames()
        {
            // 39 keys share one file name: 38 suffixes drawn from 37 values must repeat one.
            AssetTools.Load<GameObject>(Enumerable.Range(0, 39).Select(i => "RoR2/Base/Skin" + i + "/matShared.mat").ToArray());
            return Generate();
        }

        [Fact]
        public void GenerateMap_SharedFileNames_GetDistinctMemberNames()
        {
            // RemoveEmptyEntries drops the indentation, so the member name is the fourth token.
            // For example, "public static string CommandoBody = ..." gives "CommandoBody".
            var names = Isolated.Run(typeof(J38_AssetLibraryGeneratorTests), nameof(GenerateSharedNames)).Split('\n')
                .Where(line => line.Contains("public static string ")).Select(line => line.Split(' ', StringSplitOptions.RemoveEmptyEntries)[3]).ToList();
            // A count of 39 shows no key was dropped, and 39 distinct names show no two members
            // collide.
            Assert.Equal(39, names.Count);
            Assert.Equal(39, names.Distinct().Count());
        }
    }
}
