/*
 * Carries the result of a restore lookup: the type names to recover and the previous snapshot id,
 * which is null when nothing was found.
 */
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.DefaultImplementations.Settings.Persistence.SQLite
{
    public class WrapperRestoreOperation
    {
        public WrapperRestoreOperation(string[] types, long? previousSnapshotId)
        {
            Types = types;
            PreviousSnapshotId = previousSnapshotId;
        }

        public string[] Types { get; }

        public long? PreviousSnapshotId { get; }
    }

    /// <summary>
    /// Adds a settable restore status to the read-only types and snapshot id.
    /// </summary>
    public class WrapperRestoreOperationWithStatus : WrapperRestoreOperation
    {
        public WrapperRestoreOperationWithStatus(string[] types, long? previousSnapshotId,SyncEngineRestoreStatus status) : base(types, previousSnapshotId)
        {
            Status = status;
        }

        public SyncEngineRestoreStatus Status { get; set; }
    }
}
