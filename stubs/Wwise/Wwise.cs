// Stand-in for the Wwise Unity integration (AkSoundEngine, AK.Wwise): sound calls the plug-in makes. No audio plays,
// so no playing id is ever handed out (0 is Wwise's "failed / none").
using UnityEngine;

public static class AkSoundEngine
{
    public static uint PostEvent(string eventName, GameObject gameObjectID) => 0;
    public static void StopPlayingID(uint playingId) { }
}

namespace AK.Wwise
{
    // Present because plug-in files import this namespace.
    public class Event { }
}
