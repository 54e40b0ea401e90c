// Stand-in for Unity Addressables (UnityEngine.AddressableAssets, UnityEngine.ResourceManagement) and AssetBundle:
// one cached object per key, created on first request as the requested type; loads complete at once.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine.AddressableAssets.ResourceLocators;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace UnityEngine
{
    // The asset store behind Addressables and asset bundles: objects by key, made on first request.
    internal class AssetCache
    {
        readonly Dictionary<object, Object> objects = new Dictionary<object, Object>();
        readonly List<object> keys = new List<object>();

        public IEnumerable<object> Keys => keys.ToArray();

        public T Get<T>(object key)
        {
            objects.TryGetValue(key, out var cached);
            if (cached is T hit && cached) return hit;

            var type = typeof(T);
            if (typeof(Component).IsAssignableFrom(type) || type.IsInterface)
            {
                // A component asked for directly comes from the key's prefab.
                if (!(cached is GameObject go) || !go)
                {
                    go = new GameObject(NameOf(key));
                    Store(key, go);
                }
                return go.GetComponent<T>();
            }

            Object created;
            if (type == typeof(Object) && NameOfExtension(key) == ".prefab") created = new GameObject(NameOf(key));
            else if (type == typeof(GameObject)) created = new GameObject(NameOf(key));
            else if (typeof(Object).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters)
            {
                created = (Object)Activator.CreateInstance(type, true);
                created.name = NameOf(key);
            }
            else return default;
            Store(key, created);
            return (T)(object)created;
        }

        void Store(object key, Object value)
        {
            if (!objects.ContainsKey(key)) keys.Add(key);
            objects[key] = value;
        }

        static string NameOfExtension(object key) => Path.GetExtension(key?.ToString() ?? "");

        // The key's last path segment without its extension: "RoR2/Base/X/XBody.prefab" gives "XBody".
        static string NameOf(object key)
        {
            var s = key?.ToString() ?? "";
            var last = s.Split('/').Last();
            int dot = last.LastIndexOf('.');
            return dot > 0 ? last.Substring(0, dot) : last;
        }
    }

    public class AssetBundle : Object
    {
        readonly AssetCache cache = new AssetCache();

        // The bundle's content is not read: it stands for the mod's art, which is absent here.
        public static AssetBundle LoadFromStream(Stream stream) => new AssetBundle { name = "refineryAssetBundle" };

        public T LoadAsset<T>(string name) where T : Object => cache.Get<T>(name);
    }
}

namespace UnityEngine.AddressableAssets
{
    public static class Addressables
    {
        static readonly AssetCache cache = new AssetCache();
        static readonly CacheLocator locator = new CacheLocator();

        public static AsyncOperationHandle<TObject> LoadAssetAsync<TObject>(object key) =>
            new AsyncOperationHandle<TObject>(cache.Get<TObject>(key));

        public static IEnumerable<IResourceLocator> ResourceLocators => new IResourceLocator[] { locator };

        class CacheLocator : IResourceLocator
        {
            public IEnumerable<object> Keys => cache.Keys;
        }
    }
}

namespace UnityEngine.AddressableAssets.ResourceLocators
{
    public interface IResourceLocator
    {
        IEnumerable<object> Keys { get; }
    }
}

namespace UnityEngine.ResourceManagement.AsyncOperations
{
    public struct AsyncOperationHandle<TObject>
    {
        readonly TObject result;
        internal AsyncOperationHandle(TObject result) { this.result = result; }

        public TObject Result => result;
        public TObject WaitForCompletion() => result;

        // The load is already complete, so a handler runs as soon as it is added.
        public event Action<AsyncOperationHandle<TObject>> Completed
        {
            add => value?.Invoke(this);
            remove { }
        }
    }
}
