/*
 * Bundles what a ClientAgent needs: the service identifier and, from the queue settings, only the
 * client-to-core queue name, both set once in the constructor.
 */
namespace Galbemex.SyncEngine.Agents.Client
{
    using Queues;

    internal class ClientContext
    {
        public ClientContext(
            ServiceIdentifier serviceIdentifier,
            QueueSettings queueSettings)
        {
            ServiceIdentifier = serviceIdentifier;
            QueueClientToCore = queueSettings.ClientToCore;
        }

        public ServiceIdentifier ServiceIdentifier { get; private set; }

        public string QueueClientToCore { get; private set; }
    }
}
