// Stand-in for the companion plug-ins DefenseMatrixManager (Moffein), IDRSJsonLoader (KingEnderBrine) and HuntressAutoaimFix (HIFU): the members the plug-in names.
using System;
using System.Collections.Generic;
using RoR2;
using UnityEngine;

namespace DefenseMatrixManager
{
    public class DefenseMatrixManager
    {
        public class DefenseMatrixInfo
        {
            public Collider[] colliders;
            public TeamIndex teamIndex;

            public DefenseMatrixInfo(Collider[] colliders, TeamIndex teamIndex)
            {
                this.colliders = colliders;
                this.teamIndex = teamIndex;
            }
        }
    }

    public class DefenseMatrixComponent : MonoBehaviour
    {
        public DefenseMatrixManager.DefenseMatrixInfo defenseMatrixInfo;
    }
}

namespace IDRSJsonLoader
{
    public static class IDRSJsonLoaderPlugin
    {
        private static readonly List<string> receivedJson = new List<string>();

        // The json texts handed over so far; the display rules themselves are the game's business.
        public static IReadOnlyList<string> ReceivedJson => receivedJson;

        public static void ParseAndUpdate(string json, ItemDisplayRuleSet itemDisplayRuleSet)
        {
            if (json == null) throw new ArgumentNullException(nameof(json));
            receivedJson.Add(json);
        }
    }
}

namespace HuntressAutoaimFix
{
    public class Main
    {
        // HIFU's handler for HuntressTracker.SearchForTarget: it sets up the tracker's target search;
        // ArrowRain finds this method by name and IL-hooks it (raising maxDistanceFilter).
        private void HuntressTracker_SearchForTarget(HuntressTracker self, Ray aimRay)
        {
            var search = new BullseyeSearch();
            search.searchOrigin = aimRay.origin;
            search.searchDirection = aimRay.direction;
            search.maxDistanceFilter = self.maxTrackingDistance;
        }
    }
}
