// Stand-in for the game's RoR2.UnityObjectExtensions (RoR2 assembly): the extension the plug-in calls.
namespace RoR2
{
    public static class UnityObjectExtensions
    {
        // Unity's null check made usable with ?. : a destroyed or missing object becomes a real null.
        public static T AsValidOrNull<T>(this T obj) where T : UnityEngine.Object => obj ? obj : null;
    }
}
