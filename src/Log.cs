using BepInEx.Logging;

namespace RainstormRefinery
{
    /// <summary>
    /// Simple and convenient 'wrapper' class for logging
    /// </summary>
    internal static class Log
    {
        /// <summary>
        /// The source of the log, which you can set once during the <see cref="BaseUnityPlugin.Awake()">Awake</see> or <see cref="BaseUnityPlugin.OnEnable()">OnEnable</see> Unity methods, or any other Awake methods
        /// </summary>
        static ManualLogSource _logSource;

        /// <summary>
        /// Set up the log source. Call this somewhere in <see cref="BaseUnityPlugin.Awake()">Awake</see> or <see cref="BaseUnityPlugin.OnEnable()">OnEnable</see>
        /// </summary>
        internal static void Init(ManualLogSource logSource)
        {
            // Must run before any other Log call, because every method below dereferences
            // _logSource without a null check.
            _logSource = logSource;
        }

        /// <summary>
        /// Each method forwards to the matching BepInEx log level of the source set in Init.
        /// </summary>
        internal static void Debug(object data) => _logSource.LogDebug(data);
        internal static void Error(object data) => _logSource.LogError(data);
        internal static void Fatal(object data) => _logSource.LogFatal(data);
        internal static void Info(object data) => _logSource.LogInfo(data);
        internal static void Message(object data) => _logSource.LogMessage(data);
        internal static void Warning(object data) => _logSource.LogWarning(data);
    }
}
