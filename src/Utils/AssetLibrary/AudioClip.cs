/*
 * Holds key strings for two audio files; in code inside this namespace the name AudioClip resolves
 * to this class, not UnityEngine.AudioClip.
 */
using RoR2;
using UnityEngine;
using UnityEngine.AddressableAssets;
using UnityEngine.ResourceManagement.AsyncOperations;

namespace RainstormRefinery.Utils.AssetLibrary
{
    public static class AudioClip
    {
        public static string silence = "RoR2/Base/Core/Audio/silence.ogg";
        public static string RiskOfRainMockupEndAudio = "RoR2/DLC1/voidoutro/RiskOfRainMockupEndAudio.wav";
    }
}
