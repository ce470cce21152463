/*
 * Per-service options; Service.Create copies them before use.
 */
namespace Galbemex.SyncEngine
{
    public class ServiceSettings
    {
        public bool SlaveSyncSmartProcessing { get; set; }

        internal ServiceSettings ShallowCopy()
        {
            return (ServiceSettings) MemberwiseClone();
        }
    }
}
