// Stand-in for the game's RoR2.Navigation namespace (RoR2 assembly): NodeGraph; no game logic.
using UnityEngine;

namespace RoR2.Navigation
{
    public class NodeGraph : ScriptableObject
    {
    }
}
