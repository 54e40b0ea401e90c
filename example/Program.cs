// The start: does the BepInEx loader's part for the plug-in and no more. It points Paths at folders
// under ./run, lists the companion plug-ins named on the command line as installed, creates the
// plug-in on a GameObject as the loader does, calls Awake() then Start(), plays one stage start in
// the scene named by --scene (an AssetLibrary.SceneDef field, e.g. bazaar or goldshores), and exits.
//
//   dotnet run --project example -- [--scene NAME] [companion GUID ...]
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using BepInEx;
using BepInEx.Bootstrap;
using RainstormRefinery.Utils;
using RoR2;
using UnityEngine;

string scene = null;
var companions = args.ToList();
int sceneArg = companions.IndexOf("--scene");
if (sceneArg >= 0 && sceneArg + 1 < companions.Count)
{
    scene = companions[sceneArg + 1];
    companions.RemoveRange(sceneArg, 2);
}

string runFolder = Path.Combine(Directory.GetCurrentDirectory(), "run");
Paths.ConfigPath = Path.Combine(runFolder, "config");
Paths.PluginPath = AppContext.BaseDirectory;
foreach (string guid in companions)
{
    Chainloader.PluginInfos[guid] = new PluginInfo { Metadata = new BepInPlugin(guid, guid, "1.0.0") };
}

var plugin = new GameObject("BepInEx_Manager").AddComponent<RainstormRefinery.RainstormRefinery>();
plugin.Awake();
plugin.Start();

if (scene != null)
{
    FieldInfo sceneKey = typeof(RainstormRefinery.Utils.AssetLibrary.SceneDef).GetField(scene);
    SceneCatalog.currentSceneDef = sceneKey == null ? null : GetAssetPaths.Load<SceneDef>((string)sceneKey.GetValue(null));
}
var stageStart = (Action<Stage>)typeof(Stage).GetField(nameof(Stage.onStageStartGlobal), BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
stageStart?.Invoke(new GameObject("Stage").AddComponent<Stage>());
Console.WriteLine($"Stage started in {scene ?? "no scene"}: inBazaar={RainstormRefinery.RainstormRefinery.inBazaar}, inGildedCoast={RainstormRefinery.RainstormRefinery.inGildedCoast}");

foreach (string file in Directory.GetFiles(Paths.ConfigPath, "*.cfg", SearchOption.AllDirectories).OrderBy(f => f))
{
    int keys = File.ReadLines(file).Count(line => line.Contains(" = ") && !line.StartsWith("#"));
    Console.WriteLine($"Config written: {Path.GetRelativePath(runFolder, file)} ({keys} keys)");
}
