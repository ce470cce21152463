/*
 * Gets the current snapshot ids for a company's master data types through the external connection
 * and saves each id through the entity record persistence proxy.
 */
namespace Galbemex.SyncEngine.Misc {
    using Galbemex.SyncEngine.Agents.Proxy;
    using Galbemex.SyncEngine.Changesets;
    using Galbemex.SyncEngine.Host;
    using Galbemex.SyncEngine.Host.Data;

    internal class SnapshotIdMapper {
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IExternalConnection m_externalConnection;
        private readonly EntityRecordPersistenceProxy m_entityRecordPersistenceProxy;
        public SnapshotIdMapper(ServiceIdentifier serviceIdentifier, IExternalConnection externalConnection, EntityRecordPersistenceProxy entityRecordPersistenceProxy) {
            m_serviceIdentifier = serviceIdentifier;
            m_externalConnection = externalConnection;
            m_entityRecordPersistenceProxy = entityRecordPersistenceProxy;
        }

        public void FetchSnapshotId(Company company, string[] masterDataTypes) {
            var context = new ChangeContext() {
                Company = company,
                Types = masterDataTypes,
                Operation = ChangeContextOperation.GetCurrentSnapshotId
            };
            // One GetCurrentSnapshotId request covers all the requested types.
            var externalContext = m_externalConnection.GetContext(context);
            var mapping = externalContext.SnapshotIdsMapping;
            // Each type in the returned mapping is saved in its own UpdateSnapshotId call with a
            // one-element type array. Requested types missing from the mapping are not updated.
            foreach (var pair in mapping) {
                var typeName = pair.Key;
                var snapshotId = pair.Value;
                var masterDataTypeArray = new string[] { typeName };
                m_entityRecordPersistenceProxy.UpdateSnapshotId(company, masterDataTypeArray, snapshotId);
            }
        }
    }
}
