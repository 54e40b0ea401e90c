// Stand-in for the game's team types RoR2.TeamIndex, TeamMask, TeamComponent and TeamFilter (RoR2 assembly): members the plug-in calls, no game logic.
using UnityEngine;
using UnityEngine.Networking;

namespace RoR2
{
    public enum TeamIndex : sbyte
    {
        None = -1,
        Neutral = 0,
        Player,
        Monster,
        Lunar,
        Void,
        Count,
    }

    // One bit per team.
    public struct TeamMask
    {
        public byte a;

        public static readonly TeamMask all = new TeamMask { a = (byte)((1 << (int)TeamIndex.Count) - 1) };
        public static readonly TeamMask allButNeutral = Without(all, TeamIndex.Neutral);

        public void RemoveTeam(TeamIndex teamIndex)
        {
            if (teamIndex >= 0 && teamIndex < TeamIndex.Count) a &= (byte)~(1 << (int)teamIndex);
        }

        public static TeamMask GetEnemyTeams(TeamIndex teamIndex) => Without(all, teamIndex);

        static TeamMask Without(TeamMask mask, TeamIndex teamIndex)
        {
            mask.RemoveTeam(teamIndex);
            return mask;
        }
    }

    public class TeamComponent : MonoBehaviour
    {
        public bool hideAllyCardDisplay;
        public TeamIndex teamIndex { get; set; } = TeamIndex.None;

        // The team of whatever TeamComponent the object carries; None when it has none.
        public static TeamIndex GetObjectTeam(GameObject gameObject)
            => gameObject && gameObject.TryGetComponent(out TeamComponent teamComponent) ? teamComponent.teamIndex : TeamIndex.None;
    }

    public class TeamFilter : NetworkBehaviour
    {
        public TeamIndex teamIndex { get; set; } = TeamIndex.None;
    }
}
