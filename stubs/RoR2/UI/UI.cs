// Stand-in for the game's RoR2.UI namespace (RoR2 assembly): HealthBar and SimpleDialogBox; members the plug-in calls, no game logic.
using UnityEngine;

namespace RoR2.UI
{
    public class HealthBar : MonoBehaviour
    {
        public HealthComponent source;

        public void UpdateBarInfos()
        {
        }
    }

    public class SimpleDialogBox : MonoBehaviour
    {
    }
}
