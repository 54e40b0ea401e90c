/*
 * Writes a C# source file of string constants, one per Addressables key, into the folder that
 * holds the plugin assembly. It walks every key of every resource locator and keeps
 * slash-separated keys starting with "RoR2" that do not mention "bundle". It turns each key's file
 * name into an identifier and loads the asset synchronously to read its runtime type name. It then
 * groups the generated constant lines into one static class per type name inside a namespace. The
 * whole text is built in memory and written once at the end.
 */
using BepInEx;
using RoR2;
using RoR2.ContentManagement;
using RoR2.ExpansionManagement;
using R2API;
using UnityEngine;
using UnityEngine.Networking;
using System.CodeDom.Compiler;
using static R2API.RecalculateStatsAPI;
using Path = System.IO.Path;
using KinematicCharacterController;
using UnityEngine.AddressableAssets;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System;

namespace RainstormRefinery.Utils
{

    class AssetReferencer
    {
        public static void GenerateMap()
        {
            string path = Assembly.GetExecutingAssembly().Location;
            // The output sits beside the DLL, so ".../plugins/RainstormRefinery.dll" becomes
            // ".../plugins/AssetLibrary.cs".
            path = path.Replace("RainstormRefinery.dll", "AssetLibrary.cs");
            string output = "";
            output += "namespace RainstormRefinery.Utils.AssetLibrary {\n";
            List<string> nameCheck = new List<string>();
            // Keys are whole generated declaration lines and values are short type names; member
            // names are kept unique through nameCheck, so Add never sees the same line twice.
            var newBuild = new Dictionary<string, string>();
            var classBlocks = new List<string>();

            foreach (var r in Addressables.ResourceLocators)
            {
                foreach (var k in r.Keys)
                {
                    // The check lowercases the key first, so "Bundle" and "BUNDLE" are skipped as
                    // well.
                    if (k.ToString().ToLower().Contains("bundle"))
                    {
                        continue;
                    }
                    else
                    {
                        if (!k.ToString().Contains("/") || !k.ToString().StartsWith("RoR2"))
                        {
                            continue;
                        }
                        try
                        {
                            // Example: "RoR2/Base/Commando/CommandoBody.prefab" gives fileName
                            // "CommandoBody.prefab", keySplit ["CommandoBody", "prefab"] and
                            // memberName "CommandoBody"; all segments except the last are joined,
                            // so a name without a dot yields an empty string.
                            var fileName = k.ToString().Split('/')[k.ToString().Split('/').Length - 1];
                            var keySplit = fileName.Split('.');
                            var memberName = "";
                            for (var i = 0; i < (keySplit.Length - 1); i++)
                            {
                                memberName += keySplit[i];
                            }
                            memberName.Replace(".", "");
                            // Any character outside ASCII letters and digits is removed, so the
                            // result is usable as an identifier.
                            memberName = System.Text.RegularExpressions.Regex.Replace(memberName, @"[^a-zA-Z0-9]", "");
                            memberName = memberName.Replace(" ", "");
                            // Names of three characters or fewer, including empty ones, are
                            // dropped.
                            if (memberName.Length <= 3)
                            {
                                continue;
                            }
                            // 48 to 57 are the ASCII codes of '0' to '9', and an identifier cannot
                            // start with a digit.
                            if ((int)memberName[0] >= 48 && (int)memberName[0] <= 57)
                            {
                                continue;
                            }
                            // A repeated member name gets random suffixes from 0 to 36 until it is unique.
                            while (nameCheck.Contains(memberName))
                            {
                                memberName += UnityEngine.Random.Range(0, 37);
                            }
                            nameCheck.Add(memberName);
                            // This blocks until loading finishes; a failed load or type lookup
                            // lands in the empty catch and skips the key, but its name stays in
                            // nameCheck.
                            var asset = Addressables.LoadAssetAsync<UnityEngine.Object>(k.ToString()).WaitForCompletion();

                            var type = asset.GetType().ToString();
                            // Only the last segment of the full type name is kept, so
                            // "UnityEngine.GameObject" becomes the class name "GameObject".
                            type = type.Split('.')[type.Split('.').Length - 1];

                            newBuild.Add("            public static string " + memberName + " = \"" + k.ToString() + "\";\n", type);
                        }
                        catch { }
                    }
                }
            }

            List<KeyValuePair<string, string>> workList = new List<KeyValuePair<string, string>>();
            string currentType = "";
            var cumulativWrite = "";
            foreach (var it in newBuild)
            {
                workList.Add(it);
            }
            // Each pass moves one entry of currentType into the current class. When none are left,
            // First throws, the catch closes the class, and the next pass opens a class for the
            // first remaining entry. Example: A:GameObject, B:Material, C:GameObject gives class
            // GameObject {A, C} and then class Material {B}.
            while (true)
            {
                if (currentType == "")
                {
                    // On the first pass cumulativWrite is still empty, so an empty block is added.
                    classBlocks.Add(cumulativWrite);
                    currentType = workList[0].Value;
                    cumulativWrite = "";
                    cumulativWrite += ("  public static class " + currentType + " {\n");
                }
                try
                {
                    var entry = workList.First(x => x.Value == currentType);
                    cumulativWrite += entry.Key;
                    workList.Remove(entry);
                }
                catch
                {
                    currentType = "";
                    cumulativWrite += "\n    }\n";
                }

                // Once the last entry is written, its class and the namespace are closed.
                if (workList.Count == 0)
                {
                    // The class still open is closed with the namespace brace.
                    classBlocks.Add(cumulativWrite + "\n    }\n}\n");
                    break;
                }
            }
            foreach (var write in classBlocks)
            {
                output += write;
            }

            // Any existing file at the path is replaced.
            System.IO.File.WriteAllText(path, output);
        }
    }
}
