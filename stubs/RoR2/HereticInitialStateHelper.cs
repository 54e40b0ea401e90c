// Stand-in for the game's HereticInitialStateHelper (RoR2 assembly, global namespace): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

public class HereticInitialStateHelper : MonoBehaviour
{
    public EntityStateMachine entityStateMachine;

    public void PrepareTransformation() { }
}
