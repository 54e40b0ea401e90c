// Stand-in for the game's RoR2.Run, RoR2.Stage, RoR2.SceneCatalog and RoR2.SceneDef (RoR2 assembly): members the plug-in calls, no game logic.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public class Run : NetworkBehaviour
    {
        // The run in progress; none exists until the start or a test sets one.
        public static Run instance { get; set; }

        public static int ambientLevelCap = 99;

        public ulong seed;
        public int stageClearCount;
        public float difficultyCoefficient = 1f;
        public DifficultyIndex selectedDifficulty { get; set; }
        public List<PickupIndex> availableTier2DropList = new List<PickupIndex>();
        public List<PickupIndex> availableTier3DropList = new List<PickupIndex>();

        public struct FixedTimeStamp : IEquatable<FixedTimeStamp>
        {
            public readonly float t;
            public FixedTimeStamp(float t) { this.t = t; }

            public static FixedTimeStamp operator +(FixedTimeStamp a, float b) => new FixedTimeStamp(a.t + b);
            public static FixedTimeStamp operator -(FixedTimeStamp a, float b) => new FixedTimeStamp(a.t - b);
            public static float operator -(FixedTimeStamp a, FixedTimeStamp b) => a.t - b.t;
            public static bool operator ==(FixedTimeStamp a, FixedTimeStamp b) => a.t == b.t;
            public static bool operator !=(FixedTimeStamp a, FixedTimeStamp b) => a.t != b.t;
            public bool Equals(FixedTimeStamp other) => t == other.t;
            public override bool Equals(object obj) => obj is FixedTimeStamp o && Equals(o);
            public override int GetHashCode() => t.GetHashCode();
            public override string ToString() => t.ToString();
        }
    }

    public class Stage : NetworkBehaviour
    {
        // Nothing raises it here: the start or a test reads the stored delegate and calls it.
        public static event Action<Stage> onStageStartGlobal;
    }

    public static class SceneCatalog
    {
        // The scene the game is in; the start and the tests set it before playing a stage start.
        public static SceneDef currentSceneDef { get; set; }

        public static SceneDef GetSceneDefForCurrentScene() => currentSceneDef;
    }

    public class SceneDef : ScriptableObject
    {
    }
}
