/*
 * Converts between the stored integer form of the restore status and the enum. Only 0 and 1 are
 * recognised; every other value in either direction falls back to not-in-progress, so an int of 7
 * becomes NotInProgress and then 0.
 */
namespace Galbemex.SyncEngine.Host.Data
{
    public class RestoreStatusConverter
    {
        public static SyncEngineRestoreStatus ConvertValue(int value)
        {
            switch (value)
            {
                case 0: return SyncEngineRestoreStatus.NotInProgress;
                case 1: return SyncEngineRestoreStatus.InProgress;
                // Unknown values such as -1 or 2 map to NotInProgress rather than throwing.
                default: return SyncEngineRestoreStatus.NotInProgress;
            }
        }

        public static int ConvertValue(SyncEngineRestoreStatus value)
        {
            switch (value)
            {
                case SyncEngineRestoreStatus.NotInProgress: return 0;
                case SyncEngineRestoreStatus.InProgress: return 1;
                // Any undefined enum value cast from an int is stored as 0.
                default: return 0;
            }
        }
    }
}
