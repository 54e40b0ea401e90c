// Stand-in for BepInEx (BepInEx.dll): plug-in base class, plug-in attributes, Paths, Chainloader and logging, as the plug-in uses them.
using System;
using System.Collections.Generic;
using System.IO;
using BepInEx.Logging;

namespace BepInEx
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    public class BepInPlugin : Attribute
    {
        public string GUID { get; protected set; }
        public string Name { get; protected set; }
        public Version Version { get; protected set; }

        public BepInPlugin(string GUID, string Name, string Version)
        {
            this.GUID = GUID;
            this.Name = Name;
            this.Version = System.Version.TryParse(Version, out Version v) ? v : null;
        }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class BepInDependency : Attribute
    {
        [Flags]
        public enum DependencyFlags
        {
            HardDependency = 1,
            SoftDependency = 2,
        }

        public string DependencyGUID { get; protected set; }
        public DependencyFlags Flags { get; protected set; }

        public BepInDependency(string DependencyGUID, DependencyFlags Flags = DependencyFlags.HardDependency)
        {
            this.DependencyGUID = DependencyGUID;
            this.Flags = Flags;
        }
    }

    public class PluginInfo
    {
        public BepInPlugin Metadata { get; set; }
        public BaseUnityPlugin Instance { get; set; }

        public override string ToString() => Metadata == null ? "(no metadata)" : $"{Metadata.Name} {Metadata.Version}";
    }

    public abstract class BaseUnityPlugin : UnityEngine.MonoBehaviour
    {
        public PluginInfo Info { get; }
        protected ManualLogSource Logger { get; }

        // Like BepInEx: the metadata comes from the class's [BepInPlugin]; the loader's PluginInfo is
        // reused when it already lists this GUID.
        protected BaseUnityPlugin()
        {
            object[] attributes = GetType().GetCustomAttributes(typeof(BepInPlugin), false);
            if (attributes.Length == 0)
                throw new InvalidOperationException("Can't create an instance of " + GetType().FullName + " because it inherits from BaseUnityPlugin and the BepInPlugin attribute is missing.");
            BepInPlugin metadata = (BepInPlugin)attributes[0];

            // Nothing in this stub adds to Chainloader.PluginInfos, so unless other code does,
            // each plug-in gets a new PluginInfo; BepInEx's chainloader fills it with the loaded
            // plug-ins.
            if (Bootstrap.Chainloader.PluginInfos.TryGetValue(metadata.GUID, out PluginInfo info) && info != null)
            {
                Info = info;
                if (Info.Instance == null)
                    Info.Instance = this;
            }
            else
            {
                Info = new PluginInfo { Metadata = metadata, Instance = this };
            }
            // BepInEx also registers this source with its logger and creates the plug-in's Config
            // file here; the stub does neither.
            Logger = new ManualLogSource(metadata.Name);
        }
    }

    public static class Paths
    {
        public static string PluginPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "BepInEx", "plugins");
        public static string ConfigPath { get; set; } = Path.Combine(Environment.CurrentDirectory, "BepInEx", "config");
    }
}

namespace BepInEx.Bootstrap
{
    public static class Chainloader
    {
        public static Dictionary<string, PluginInfo> PluginInfos { get; } = new Dictionary<string, PluginInfo>();
    }
}

namespace BepInEx.Logging
{
    [Flags]
    public enum LogLevel
    {
        None = 0,
        Fatal = 1,
        Error = 2,
        Warning = 4,
        Message = 8,
        Info = 16,
        Debug = 32,
        All = Fatal | Error | Warning | Message | Info | Debug,
    }

    public class ManualLogSource
    {
        public string SourceName { get; }

        public ManualLogSource(string sourceName)
        {
            SourceName = sourceName;
        }

        // Writes "[Level:Source] message" to the console, padded like BepInEx's console log.
        public void Log(LogLevel level, object data)
        {
            // BepInEx raises an event that its log listeners filter and write to console and file;
            // this stub prints every level straight to the console.
            Console.WriteLine($"[{level,-7}:{SourceName,10}] {data}");
        }

        public void LogFatal(object data) => Log(LogLevel.Fatal, data);
        public void LogError(object data) => Log(LogLevel.Error, data);
        public void LogWarning(object data) => Log(LogLevel.Warning, data);
        public void LogMessage(object data) => Log(LogLevel.Message, data);
        public void LogInfo(object data) => Log(LogLevel.Info, data);
        public void LogDebug(object data) => Log(LogLevel.Debug, data);
    }
}
