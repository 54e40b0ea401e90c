/*
 * Loads the mod's asset bundle from a resource embedded in the running assembly and keeps it in a
 * static field that other code reads after Init.
 */
using RoR2;
using System.IO;
using System.Reflection;
using UnityEngine;

namespace RainstormRefinery
{
    /// <summary>
    /// Responsible for loading the asset bundle
    /// </summary>
    internal class ModAssets
    {
        public static AssetBundle mainBundle;

        /// <summary>
        /// Must match the embedded resource's manifest name exactly. GetManifestResourceStream
        /// returns null when no resource has that name.
        /// </summary>
        public const string bundleName = "RainstormRefinery.refineryAssetBundle";

        public static void Init()
        {
            using (Stream manifestResourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(bundleName))
            {
                ModAssets.mainBundle = AssetBundle.LoadFromStream(manifestResourceStream);
            }
        }
    }
}
