// Stand-in for Unity's legacy networking (UNet, UnityEngine.Networking): NetworkServer and NetworkBehaviour.
// No network exists here; nothing is sent.
using System.Collections.Generic;

namespace UnityEngine.Networking
{
    public static class NetworkServer
    {
        // True while this process is the host; the start and tests set it to play the server's part.
        public static bool active { get; set; }

        // Objects handed to Spawn, in order (no clients exist to receive them).
        public static readonly List<GameObject> spawned = new List<GameObject>();
        public static void Spawn(GameObject obj) => spawned.Add(obj);
    }

    public class NetworkBehaviour : MonoBehaviour
    {
        // The only process is the host when a server runs, and the host has authority over what it spawned.
        public bool hasAuthority => NetworkServer.active;

        // Marks synchronised fields as changed; with no clients, the bits are only kept.
        public uint syncVarDirtyBits { get; private set; }
        public void SetDirtyBit(uint dirtyBit) => syncVarDirtyBits |= dirtyBit;
    }
}

namespace UnityEngine.Networking.Types
{
    // Present because plug-in files import this namespace.
    public enum NetworkID : ulong { Invalid = ulong.MaxValue }
}
