namespace Galbemex.SyncEngine.Queues
{
    internal struct QueueSettings
    {
        public QueueSettings(ServiceIdentifier identifier)
            : this()
        {
            var n = identifier.InstanceName;
            // Every queue name starts with the instance name, so several service instances on one
            // machine each get their own three local private queues.
            ClientToCore = string.Format(@".\private$\{0} se_client_to_core", n);      // queue receiving requests from clients
            CoreToExternal = string.Format(@".\private$\{0} se_core_to_external", n);  // queue containing requests from core to external system
            ExternalToCore = string.Format(@".\private$\{0} se_external_to_core", n);  // queue containing responses from external system to core
        }

        public string ClientToCore { get; private set; }

        public string CoreToExternal { get; private set; }

        public string ExternalToCore { get; private set; }
    }
}
