// Stand-in for the game's RoR2.CharacterMotor and its gravity/flight parameter types (RoR2 assembly): members the plug-in calls, no game logic.
using KinematicCharacterController;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public struct CharacterGravityParameters
    {
        public int channeledAntiGravityGranterCount;
    }

    public struct CharacterFlightParameters
    {
        public int channeledFlightGranterCount;
    }

    public interface ICharacterGravityParameterProvider
    {
        CharacterGravityParameters gravityParameters { get; set; }
    }

    public interface ICharacterFlightParameterProvider
    {
        CharacterFlightParameters flightParameters { get; set; }
    }

    public class CharacterMotor : NetworkBehaviour, ICharacterGravityParameterProvider, ICharacterFlightParameterProvider
    {
        public struct HitGroundInfo
        {
            public Vector3 velocity;
            public Vector3 position;
        }

        public delegate void HitGroundDelegate(ref HitGroundInfo hitGroundInfo);

        public event HitGroundDelegate onHitGroundAuthority;

        public Vector3 velocity;
        public Vector3 moveDirection;
        public float walkSpeedPenaltyCoefficient = 1f;
        public float mass = 1f;
        public float airControl = 0.25f;
        public bool disableAirControlUntilCollision;
        public int jumpCount;
        public KinematicCharacterMotor Motor;

        private CharacterBody _body;
        public CharacterBody body { get => _body ? _body : (_body = GetComponent<CharacterBody>()); set => _body = value; }

        public CharacterGravityParameters gravityParameters { get; set; }
        public CharacterFlightParameters flightParameters { get; set; }
        public bool useGravity { get; set; } = true;
        public bool isGrounded { get; set; }

        public void ApplyForce(Vector3 force, bool alwaysApply = false, bool disableAirControlUntilCollision = false)
        {
            if (mass > 0f) velocity += force / mass;
            if (disableAirControlUntilCollision) this.disableAirControlUntilCollision = true;
        }

        /// <summary>
        /// Does nothing here; the game updates velocity from input and gravity in it.
        /// </summary>
        public void PreMove(float deltaTime) { }
    }
}
