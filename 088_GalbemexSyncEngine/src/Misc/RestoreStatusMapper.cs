/*
 * Gets a batch's restore status by sending a GetRestoreStatus ChangeContext to the external
 * connection and returning the status string from the context that comes back.
 */
namespace Galbemex.SyncEngine.Misc {
    using Galbemex.SyncEngine.Agents.Proxy;
    using Galbemex.SyncEngine.Changesets;
    using Galbemex.SyncEngine.Host;
    using Galbemex.SyncEngine.Host.Data;

    internal class RestoreStatusMapper {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IExternalConnection m_externalConnection;

        public RestoreStatusMapper(ServiceIdentifier serviceIdentifier, IExternalConnection externalConnection) {
            m_serviceIdentifier = serviceIdentifier;
            m_externalConnection = externalConnection;
        }

        public string GetRestoreStatusFromMdm(Company company, string idBatch) {
            var context = new ChangeContext() {
                Company = company,
                BatchId = idBatch,
                Operation = ChangeContextOperation.GetRestoreStatus
            };
            // The company and batch id travel in the context. The status text is passed through
            // unchanged.
            var externalContext = m_externalConnection.GetContext(context);

            var mdmRestoreStatus = externalContext.MdmRestoreStatus;
            return mdmRestoreStatus;
        }
    }
}
