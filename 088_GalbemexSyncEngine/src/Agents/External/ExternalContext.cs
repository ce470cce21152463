/*
 * Holds the fixed set of dependencies an ExternalAgent works with, pulled from the host and the
 * queue settings. Every property has a private setter and is only assigned in the constructor.
 */
using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Queues;

namespace Galbemex.SyncEngine.Agents.External
{
    internal class ExternalContext
    {
        public ExternalContext(ServiceIdentifier serviceIdentifier, IntegrationMapper integrationMapper, HostImplementations host, QueueSettings queueSettings)
        {
            ServiceIdentifier = serviceIdentifier;
            IntegrationMapper = integrationMapper;
            // Host notifications go through a NotifyProxy wrapper rather than through the host
            // object itself.
            Notify = new NotifyProxy(host.Notify);
            Connection = host.ExternalConnection;
            EntityRecordPersistence = host.EntityRecordPersistence;
            // The agent listens on CoreToExternal and pushes inbound traffic onto ExternalToCore.
            QueueCoreToExternal = queueSettings.CoreToExternal;
            QueueExternalToCore = queueSettings.ExternalToCore;
        }

        public ServiceIdentifier ServiceIdentifier { get; private set; }
        public IntegrationMapper IntegrationMapper { get; private set; }
        public NotifyProxy Notify { get; private set; }
        public IExternalConnection Connection { get; private set; }

        /// Queues
        public string QueueCoreToExternal { get; private set; }
        public string QueueExternalToCore { get; private set; }

        /// EntityRecord persistence
        public IEntityRecordPersistence EntityRecordPersistence { get; private set; }
    }
}
