// Stand-in for the game's RoR2.SolusWing namespace (RoR2 assembly): SolusWingPodManager; no game logic.
using UnityEngine;

namespace RoR2.SolusWing
{
    public class SolusWingPodManager : MonoBehaviour
    {
    }
}
