/*
 * Holds six optional host overrides, all nullable ints. Each stays null unless the host sets it.
 * ToString writes all six on one line.
 */
namespace Galbemex.SyncEngine.Misc.Util
{
    /// <summary>
    /// Host overrides for the engine's constants; a null value keeps the default.
    /// </summary>
    public class ConstantsSettings
    {
        public int? QueuePushTimeout { get; set; }
        public int? MaxMessagesRestore { get; set; }
        public int? MaxMessagesSlaveResync { get; set; }
        public int? MaxMessagesRochResync { get; set; }
        public int? MaxMessagesSync { get; set; }
        public int? ThresholdRestoreDataFetchMode { get; set; }

        public override string ToString()
        {
            // A null override formats as empty text. For example, setting only QueuePushTimeout =
            // 30 gives "QueuePushTimeout: 30, MaxMessagesRestore: , ...".
            return string.Format("QueuePushTimeout: {0}, MaxMessagesRestore: {1}, MaxMessagesSlaveResync: {2}, MaxMessagesRochResync: {3}, MaxMessagesSync: {4}, ThresholdRestoreDataFetchMode: {5}",
                QueuePushTimeout, MaxMessagesRestore, MaxMessagesSlaveResync, MaxMessagesRochResync, MaxMessagesSync, ThresholdRestoreDataFetchMode);
        }
    }
}
