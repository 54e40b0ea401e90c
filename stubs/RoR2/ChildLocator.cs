// Stand-in for the game's ChildLocator (global namespace, RoR2 assembly): named child transforms of a model; members the plug-in calls, no game logic.
using UnityEngine;

public class ChildLocator : MonoBehaviour
{
    public struct NameTransformPair
    {
        public string name;
        public Transform transform;
    }

    public NameTransformPair[] transformPairs = new NameTransformPair[0];

    public Transform FindChild(string childName)
    {
        foreach (NameTransformPair pair in transformPairs)
        {
            if (pair.name == childName)
            {
                return pair.transform;
            }
        }
        return null;
    }
}
