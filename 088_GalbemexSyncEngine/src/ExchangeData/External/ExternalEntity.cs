/*
 * Holds one parsed batch entry: its identity, parsed payload, versions, deletion flag, optional
 * acknowledgement and a status telling whether parsing succeeded.
 */
using Galbemex.SyncEngine.Host.Data;

namespace Galbemex.SyncEngine.ExchangeData.External
{
    public class ExternalEntity
    {
        #region Properties
        public EntityId Id { get; set; }
        public IEntity Data { get; set; }
        public string CorrelationId { get; set; }
        public long? SynchronizedVersion { get; set; }
        public long? RecordVersion { get; set; }
        public bool? Deleted { get; set; }
        public ExternalAcknowledge? Acknowledge { get; set; }
        public ExternalEntityStatus Status { get; set; }
        #endregion
    }
}
