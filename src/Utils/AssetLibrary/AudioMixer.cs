/*
 * Holds key strings for two mixer assets, one under Base Core Audio and one under a DLC1 folder.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class AudioMixer
    {
        public static string VoiceChatMixer = "RoR2/Base/Core/Audio/VoiceChatMixer.mixer";
        /// <summary>
        /// The key contains a space that the field name drops, so copy the string exactly.
        /// </summary>
        public static string PLACEHOLDERMIXER = "RoR2/DLC1/voidoutro/PLACEHOLDER MIXER.mixer";
    }
}
