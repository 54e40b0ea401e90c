// Stand-in for the game's EntityStates.Engi.Mine states (RoR2 assembly): members the plug-in calls, no game logic.
using RoR2;
using UnityEngine;

namespace EntityStates.Engi.Mine
{
    public class BaseMineState : BaseState
    {
        public EntityStateMachine armingStateMachine;
    }

    public class WaitForTarget : BaseMineState
    {
    }

    public class MineArmingFull : BaseState
    {
    }
}
