// Stand-in for the game's RoR2.ContentManagement namespace (RoR2 assembly): ContentPack, IContentPackProvider, ContentManager and the async-args classes; members the plug-in calls, no content loading.
using System;
using System.Collections;
using System.Collections.Generic;

namespace RoR2.ContentManagement
{
    public interface IContentPackProvider
    {
        string identifier { get; }

        IEnumerator LoadStaticContentAsync(LoadStaticContentAsyncArgs args);

        IEnumerator GenerateContentPackAsync(GetContentPackAsyncArgs args);

        IEnumerator FinalizeAsync(FinalizeAsyncArgs args);
    }

    public class NamedAssetCollection<TAsset> : IEnumerable<TAsset>
    {
        internal readonly List<TAsset> assets = new List<TAsset>();

        public void Add(TAsset[] newAssets)
        {
            assets.AddRange(newAssets);
        }

        public IEnumerator<TAsset> GetEnumerator()
        {
            return assets.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public class ContentPack
    {
        public string identifier { get; set; }
        public NamedAssetCollection<CraftableDef> craftableDefs = new NamedAssetCollection<CraftableDef>();

        public static void Copy(ContentPack src, ContentPack dest)
        {
            dest.identifier = src.identifier;
            dest.craftableDefs.assets.Clear();
            dest.craftableDefs.assets.AddRange(src.craftableDefs.assets);
        }
    }

    public class LoadStaticContentAsyncArgs
    {
        public float progress;

        public void ReportProgress(float newProgress)
        {
            progress = newProgress;
        }
    }

    public class GetContentPackAsyncArgs
    {
        public ContentPack output = new ContentPack();
        public float progress;

        public void ReportProgress(float newProgress)
        {
            progress = newProgress;
        }
    }

    public class FinalizeAsyncArgs
    {
        public float progress;

        public void ReportProgress(float newProgress)
        {
            progress = newProgress;
        }
    }

    public static class ContentManager
    {
        public delegate void AddContentPackProviderDelegate(IContentPackProvider contentPackProvider);

        /// <summary>
        /// Never raised in this stub, so no provider is ever collected. The game invokes it while
        /// loading content.
        /// </summary>
        public static event Action<AddContentPackProviderDelegate> collectContentPackProviders;
    }
}
