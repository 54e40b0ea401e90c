// Stand-in for KinematicCharacterController (the character motor library under the game's CharacterMotor).
using UnityEngine;

namespace KinematicCharacterController
{
    public struct CharacterGroundingReport
    {
        public bool IsStableOnGround;
    }

    public class KinematicCharacterMotor : MonoBehaviour
    {
        public CharacterGroundingReport GroundingStatus;
        // Collision layers are physics-engine state; there is nothing to rebuild here.
        public void RebuildCollidableLayers() { }
    }
}
