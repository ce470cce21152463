/*
 * Bundles the services a core command needs and resolves missing external ids. The constructor
 * wraps the host's notifier and persistences in proxies and creates a sender for the
 * core-to-external queue. It also copies queue names and flags from the settings and the external
 * connection. ResolveExternalIds finds the given entities whose record has no external id and
 * gathers each of them, with its direct references, into one list. It then asks the external
 * connection for id mappings, with types ordered by reference, and writes each mapping back to its
 * record. ComputeSnapshotId uses the same connection to get the next snapshot id.
 */
using Galbemex.SyncEngine.Agents.Proxy;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.Queues;
using System;
using System.Collections.Generic;

namespace Galbemex.SyncEngine.Agents.Core
{
    internal class CoreContext
    {
        private IExternalConnection _externalConnection;

        public CoreContext(ServiceIdentifier serviceIdentifier, ServiceSettings serviceSettings, IntegrationMapper integrationMapper, HostImplementations host, QueueSettings queueSettings)
        {
            this._externalConnection = host.ExternalConnection;

            this.ServiceIdentifier = serviceIdentifier;
            this.ServiceSettings = serviceSettings;
            this.IntegrationMapper = integrationMapper;

            this.Notify = new NotifyProxy(host.Notify);
            this.EntityPersistence = new EntityPersistenceProxy(serviceIdentifier, host.EntityPersistence);
            this.EntityRecordPersistence = new EntityRecordPersistenceProxy(host.EntityRecordPersistence);
            this.BinaryPersistence = new BinaryPersistenceProxy(host.BinaryPersistence);
            this.ExternalMessageSender = new QueueSenderWrapper<ExternalMessage>(serviceIdentifier, queueSettings.CoreToExternal, Constants.Timeout.QueuePush);

            this.QueueClientToCore = queueSettings.ClientToCore;
            this.QueueExternalToCore = queueSettings.ExternalToCore;
            this.InputQueue = host.ExternalConnection.InputQueue;
            this.TreatAlsoPeekedMessages = host.ExternalConnection.TreatAlsoPeekedMessages;
        }
        /// <summary>
        /// Asks the external connection for the next snapshot id for this company and the given
        /// type names, and returns whatever id the returned context carries.
        /// </summary>
        public long ComputeSnapshotId(Company company, string[] types)
        {
            var context = new ChangeContext()
            {
                Operation = ChangeContextOperation.GetNextSnapshotId,
                Company = company, Types = types
            };
            var externalContext = this._externalConnection.GetContext(context);
            return externalContext.SnapshotId;
        }

        /// <summary>
        /// Nothing is sent to the external side when every given entity already has a non-blank
        /// external id. With allowNullEntities, an entity that fails to load is still sent, with
        /// its id and no data. Without it, any exception from loading propagates to the caller.
        /// </summary>
        internal void ResolveExternalIds(Company company, IEnumerable<EntityId> entities, bool allowNullEntities = false)
        {
            var missingExternalIds = FilterWithoutExternalId(company, entities);
            if (missingExternalIds.Count == 0)
            {
                return;
            }
            var entityWrapperList = new List<EntityWrapper>();

            foreach (var missingExternalId in missingExternalIds)
            {
                var entityWrapper = new EntityWrapper();
                // An entity already held by the persistence is used as is; otherwise the missing
                // entities are loaded and this one is read again.
                if (!EntityPersistence.GetIfExists(company, missingExternalId, ref entityWrapper))
                {
                    EntityPersistence.Load(company, missingExternalIds, true, false);

                    if (allowNullEntities)
                    {
                        try
                        {
                            // The id is set before the read so that, if the read throws, the
                            // wrapper still names the entity and is added to the list with null
                            // Data.
                            entityWrapper.Id = missingExternalId;
                            entityWrapper = EntityPersistence.Get(company, missingExternalId);
                        }
                        catch (SyncEngineException)
                        {
                            LogService.Information(this.ServiceIdentifier,
                                string.Format("Entity PublicId {0} Type {1}not provided. Will be sent as deleted",
                                    missingExternalId.PublicId, missingExternalId.Type));
                        }
                    }
                    else
                    {
                        entityWrapper = EntityPersistence.Get(company, missingExternalId);
                    }
                }

                // An entity reached earlier as another entity's reference is not added a second
                // time.
                if (!AlreadyAdded(entityWrapper.Id, entityWrapperList))
                {
                    entityWrapperList.Add(entityWrapper);
                }

                // Only direct references are added, one level deep. A reference that cannot be
                // read is logged and left out rather than failing the whole call.
                if (entityWrapper.Data != null && entityWrapper.Data.References != null)
                {
                    foreach (var referenceEntityId in entityWrapper.Data.References)
                    {
                        if (!AlreadyAdded(referenceEntityId, entityWrapperList))
                        {
                            try
                            {                                
                                var referenceEntityWrapper = new EntityWrapper();
                                referenceEntityWrapper = EntityPersistence.Get(company, referenceEntityId);
                                entityWrapperList.Add(referenceEntityWrapper);
                            }
                            catch (SyncEngineException)
                            {
                                LogService.Information(this.ServiceIdentifier,
                                "Did not find reference entity: {0} when building list for getting external ids", referenceEntityId);
                            }
                        }
                    }
                }
            }

            // A null mapping list from the external side leaves every record unchanged.
            var externalIdMappings = RetrieveExternalId(company, entityWrapperList);
            if (externalIdMappings != null)
            {
                foreach (var mapping in externalIdMappings)
                {
                    UpdateExternalId(company, mapping);
                }
            }
        }

        /// <summary>
        /// Compares by entity id only, so two wrappers for the same id count as one.
        /// </summary>
        private bool AlreadyAdded(EntityId reference, List<EntityWrapper> list)
        {
            foreach (var element in list)
            {
                if (element.Id.Equals(reference))
                {
                    return true;
                }
            }
            return false;
        }

        public ServiceIdentifier ServiceIdentifier { get; private set; }
        public ServiceSettings ServiceSettings { get; private set; }
        public IntegrationMapper IntegrationMapper { get; private set; }

        public NotifyProxy Notify { get; private set; }
        public EntityPersistenceProxy EntityPersistence { get; private set; }
        public EntityRecordPersistenceProxy EntityRecordPersistence { get; private set; }
        public BinaryPersistenceProxy BinaryPersistence { get; private set; }
        public QueueSenderWrapper<ExternalMessage> ExternalMessageSender { get; private set; }
        public string QueueClientToCore { get; private set; }
        public string QueueExternalToCore { get; private set; }
        public string InputQueue { get; private set; }
        public bool TreatAlsoPeekedMessages { get; private set; }

        /// <summary>
        /// Sends all gathered entities in a single GetExternalId request, with their type names
        /// ordered so that referenced types come before the types that reference them.
        /// </summary>
        private List<Tuple<EntityId, ExternalIdEntity>> RetrieveExternalId(Company company, List<EntityWrapper> entities)
        {
            var context = new ChangeContext() { 
                Operation = ChangeContextOperation.GetExternalId,
                Company = company,
                Types = GetTypes(entities),
                Entities = entities.ToArray()
            };

            var externalContext = this._externalConnection.GetContext(context);
            return externalContext.ExternalIdMapping;
        }

        /// <summary>
        /// A type not registered in MasterDataTypes is logged and left out of the type list, though
        /// its entities remain in the request.
        /// </summary>
        private string[] GetTypes(List<EntityWrapper> entities)
        {
            var types = new List<SyncType>();
            foreach (var entity in entities)
            {
                var typeData = MasterDataTypes.GetData(entity.Id.Type);
                if (typeData != null)
                {
                    types.Add(typeData.SyncType);
                }
                else
                {
                    LogService.Warning(this.ServiceIdentifier, "Type: {0} not registered with Sync Engine ! ", entity.Id.Type);
                }
            }

            return OrderTypesByReference(types).ToArray();
        }
        
        /// <summary>
        /// Blank or whitespace external ids count as missing, and the order of the input ids is
        /// kept.
        /// </summary>
        private List<EntityId> FilterWithoutExternalId(Company company, IEnumerable<EntityId> ids)
        {
            var result = new List<EntityId>();
            foreach (var id in ids)
            {
                var record = EntityRecordPersistence.Get(company, id);
                if (String.IsNullOrWhiteSpace(record.ExternalId))
                {
                    result.Add(id);
                }
            }
            return result;
        }

        /// <summary>
        /// ExternalIdEntity.EMPTY is matched by reference. When the external side returns it, the
        /// record's external id is set to the entity's own public id and the versions are left as
        /// they were. Otherwise the external public id and both versions are copied. The record is
        /// written back in both cases.
        /// </summary>
        private void UpdateExternalId(Company company, Tuple<EntityId, ExternalIdEntity> mapping)
        {
            var record = EntityRecordPersistence.Get(company, mapping.Item1);
            if (!ReferenceEquals(mapping.Item2, ExternalIdEntity.EMPTY))
            {
                //Add external Id to entity
                record.ExternalId = mapping.Item2.PublicId;
                record.SynchronizedVersion = mapping.Item2.SynchronizedVersion;
                record.Version = mapping.Item2.RecordVersion;

                LogService.Information(this.ServiceIdentifier, "Found external id: {0} with synchronized version: {1}," +
                    " version: {2} for entity: {3}", record.ExternalId, record.SynchronizedVersion, record.Version, mapping.Item1);
            }
            else
            {
                record.ExternalId = mapping.Item1.PublicId;
            }

            EntityRecordPersistence.Update(company, mapping.Item1, record);
        }

        /// <summary>
        /// Builds a flat order in which each type follows the types it references, looking two
        /// levels deep. Example: A references B and B references C; for A the loop adds C, then B,
        /// then A, giving C, B, A. Names already present are never moved or repeated.
        /// </summary>
        private static List<string> OrderTypesByReference(List<SyncType> types)
        {
            var newOrder = new List<string>();
            foreach (var type in types)
            {
                if (type.References != null)
                {
                    foreach (var reference in type.References)
                    {
                        // Self-references are skipped here; one level further, references back to
                        // the type or to the reference itself are skipped too.
                        if (reference.Name.CompareTo(type.Name) != 0)
                        {
                            if (reference.References != null)
                            {
                                foreach (var referenceOfReference in reference.References)
                                {
                                    if (referenceOfReference.Name.CompareTo(type.Name) != 0 && referenceOfReference.Name.CompareTo(reference.Name) != 0 && !newOrder.Contains(referenceOfReference.Name))
                                    {
                                        newOrder.Add(referenceOfReference.Name);
                                    }
                                }
                            }

                            if (!newOrder.Contains(reference.Name))
                            {
                                newOrder.Add(reference.Name);
                            }
                        }
                    }
                }
                if (!newOrder.Contains(type.Name))
                {
                    newOrder.Add(type.Name);
                }
            }
            return newOrder;
        }
    }
}
