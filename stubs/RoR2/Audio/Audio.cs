// Stand-in for the game's RoR2.Audio namespace (RoR2 assembly): LoopSoundDef and LoopSoundManager; members the plug-in calls, no sound is played.
using UnityEngine;

namespace RoR2.Audio
{
    public class LoopSoundDef : ScriptableObject
    {
        public string startSoundName;
        public string stopSoundName;
    }

    public static class LoopSoundManager
    {
        public struct SoundLoopPtr
        {
            private readonly LoopSoundDef loopSoundDef;

            public SoundLoopPtr(LoopSoundDef loopSoundDef)
            {
                this.loopSoundDef = loopSoundDef;
            }

            // A default pointer refers to no loop.
            public bool isValid => !(loopSoundDef is null);
        }

        public static SoundLoopPtr PlaySoundLoopLocal(GameObject gameObject, LoopSoundDef loopSoundDef)
        {
            return new SoundLoopPtr(loopSoundDef);
        }

        public static void StopSoundLoopLocal(SoundLoopPtr ptr)
        {
        }
    }
}
