/*
 * Process-wide tunables: a queue push timeout, per-kind message count limits and a restore fetch
 * threshold. Each group starts from built-in defaults, and its Set overwrites only the values the
 * ConstantsSettings supply. Because the values are static, readers that run before Set see the
 * defaults.
 */
namespace Galbemex.SyncEngine.Misc.Util
{
    internal static class Constants
    {
        public static class Timeout
        {
            // This timeout can be consider high. Keep
            // since it was there previously and confidence about the tests

            public static int QueuePush { get; private set; } = 3000;

            /// <summary>
            /// Only a supplied value replaces the current one; a null timeout leaves 3000 or
            /// whatever was set earlier.
            /// </summary>
            public static void Set(ConstantsSettings constantSettings)
            {
                if (constantSettings.QueuePushTimeout.HasValue)
                {
                    QueuePush = constantSettings.QueuePushTimeout.Value;
                }
            }

            /// <summary>
            /// These are compile-time constants, so unlike QueuePush no setting can change them.
            /// </summary>
            public const int CacheExpiration = 10;

            public const int CacheCleanUpDueTime = 10;
        }

        public static class Messages
        {
            public static int MaxRestoreCount { get; private set; } = 1000;

            public static int MaxSlaveResyncCount { get; private set; } = 2000;

            public static int MaxRochResyncCount { get; private set; } = 40000;

            public static int MaxSyncCount { get; private set; } = 500;

            /// <summary>
            /// Each limit is replaced on its own; settings with only MaxMessagesSync=100 turn 500
            /// into 100 and keep 1000, 2000 and 40000.
            /// </summary>
            public static void Set(ConstantsSettings constantsSettings)
            {
                if (constantsSettings.MaxMessagesRestore.HasValue)
                {
                    MaxRestoreCount = constantsSettings.MaxMessagesRestore.Value;
                }

                if (constantsSettings.MaxMessagesSlaveResync.HasValue)
                {
                    MaxSlaveResyncCount = constantsSettings.MaxMessagesSlaveResync.Value;
                }

                if (constantsSettings.MaxMessagesRochResync.HasValue)
                {
                    MaxRochResyncCount = constantsSettings.MaxMessagesRochResync.Value;
                }

                if (constantsSettings.MaxMessagesSync.HasValue)
                {
                    MaxSyncCount = constantsSettings.MaxMessagesSync.Value;
                }
            }
        }

        public static class Threshold
        {
            public static int RestoreDataFetchMode { get; private set; } = 60000;

            /// <summary>
            /// Same pattern: 60000 stays unless a threshold value is supplied.
            /// </summary>
            public static void Set(ConstantsSettings constantSettings)
            {
                if (constantSettings.ThresholdRestoreDataFetchMode.HasValue)
                {
                    RestoreDataFetchMode = constantSettings.ThresholdRestoreDataFetchMode.Value;
                }
            }
        }
    }
}
