/*
 * Lists the values a change context can be asked for: integration mode, next and current snapshot
 * ids, external id and restore status, numbered one to five.
 */
namespace Galbemex.SyncEngine.Changesets
{
    using System;

    [Flags]
    public enum ChangeContextOperation
    {
        GetIntegrationMode = 0x1,
        GetNextSnapshotId = 0x2,
        GetExternalId = 0x3,
        GetCurrentSnapshotId = 0x4,
        GetRestoreStatus = 0x5,
    }
}
