namespace Galbemex.SyncEngine.Host.Data
{
    /// <summary>
    /// A restore's status: the engine's own while it runs, else the one the MDM hub reports.
    /// </summary>
    public sealed class RestoreStatus
    {
        public SyncEngineRestoreStatus? SyncEngineRestoreStatus { get; private set; }
        public string MdmRestoreStatus { get; private set; }

        public static RestoreStatus CreateWithSyncEngineRestoreSTatus(SyncEngineRestoreStatus status)
        {
            return new RestoreStatus { SyncEngineRestoreStatus = status };
        }

        public static RestoreStatus CreateWithMdmRestoreStatus(string status)
        {
            return new RestoreStatus { MdmRestoreStatus = status };
        }

        public override string ToString()
        {
            return SyncEngineRestoreStatus.HasValue ? SyncEngineRestoreStatus.Value.ToString() : MdmRestoreStatus;
        }
    }
}
