// Stand-in for the game's RoR2.ExpansionManagement namespace (RoR2 assembly): ExpansionDef; no game logic.
using UnityEngine;

namespace RoR2.ExpansionManagement
{
    public class ExpansionDef : ScriptableObject
    {
    }
}
