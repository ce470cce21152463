/*
 * Runs a restore for one company and a type together with its chained types. Each type's stored
 * entities are sent outward in batches, and the command returns a notification describing the
 * outcome. Execute records a restore operation and switches the snapshot id before any data moves.
 * If an exception escapes, it puts the previous snapshot id back and marks the restore as not in
 * progress. Entities go through one of two paths: for small counts they are all loaded at once,
 * otherwise they are loaded batch by batch. Both paths share duplicate detection, versioning and
 * message building, and both depend on the snapshot id and the id mapping kept on the instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Xml;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using System.Linq;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    class RestoreCommand : IClientCommand
    {
        /// <summary>
        /// Class name in square brackets, built once by the static constructor and used as a prefix
        /// in log lines.
        /// </summary>
        private static readonly string s_name;
        
        private readonly Company m_company;
        private readonly string m_type;
        private readonly bool m_doNotUseNaturalKey;
        private readonly bool m_sendNotProvidedEntitiesAsDeleted;
        /// <summary>
        /// Passed to entity loading in both paths, so schema validation applies to every entity
        /// loaded during this restore.
        /// </summary>
        private bool m_xmlSchemaValidationEnabled;
        
        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IntegrationMode m_integrationMode;
        /// <summary>
        /// Assigned in ExecuteInternal before any batch is built, and stamped on every outgoing
        /// message, so Restore must not run before it is set.
        /// </summary>
        private long m_snapshotId;
        /// <summary>
        /// Maps the id sent outward to the local entity id. It lives for the whole command, across
        /// all batches and all chained types. A second entity that resolves to the same outgoing id
        /// therefore aborts the restore.
        /// </summary>
        private readonly Dictionary<EntityId, EntityId> m_externalIdsClientIdsMapping;

        static RestoreCommand()
        {
            s_name = string.Format("[{0}]", typeof(RestoreCommand).Name);
        }

        public RestoreCommand(Company company, RestoreChange change, CoreContext coreContext, IntegrationMode integrationMode, bool xmlSchemaValidationEnabled)
        {
            m_company = company;
            m_type = change.Type;
            m_doNotUseNaturalKey = change.DoNotUseNaturalKey;
            m_sendNotProvidedEntitiesAsDeleted = change.SendNotProvidedEntitiesAsDeleted;
            m_xmlSchemaValidationEnabled = xmlSchemaValidationEnabled;
            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;
            m_integrationMode = integrationMode;
            m_externalIdsClientIdsMapping = new Dictionary<EntityId, EntityId>();
        }

        /// <summary>
        /// Set by the caller before Execute. It is used in logs, notifications, the
        /// restore-operation record, and as the batch id of every message.
        /// </summary>
        public Guid OperationId { get; set; }

        public Notification Execute()
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} Execute Restore starts with {1} Type [{2}], UseNaturalKey: [{3}], UseSchemaValidation: [{4}]", s_name, m_company, m_type, (!m_doNotUseNaturalKey).ToString(), m_xmlSchemaValidationEnabled.ToString());

            return ExecuteInternal();
        }

        private Notification ExecuteInternal()
        {
            // Restore covers the requested type plus whatever types the mapper chains to it, and
            // the snapshot id is computed over all of them.
            var typesToRestore = m_coreContext.IntegrationMapper.GetChainedTypes(m_company, m_type);

            // The current snapshot id is read before the new one is computed, so it can be written
            // back if the restore throws.
            long snapshotIdBackup = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            m_snapshotId = m_coreContext.ComputeSnapshotId(m_company, typesToRestore);

            // The operation is recorded as not in progress first and switched to in progress only
            // once the new snapshot id is stored.
            m_coreContext.EntityRecordPersistence.InsertRestoreOperation(m_company, typesToRestore, m_snapshotId, snapshotIdBackup, OperationId, SyncEngineRestoreStatus.NotInProgress);

            try
            {
                m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, typesToRestore, m_snapshotId);
                m_coreContext.EntityRecordPersistence.UpdateRestoreStatus(m_company, OperationId, SyncEngineRestoreStatus.InProgress);

                // Only exceptions trigger the revert below. A failure reported as a notification
                // returns normally and leaves the new snapshot id and the in-progress status in
                // place.
                return Restore(typesToRestore);
            }
            catch (Exception ex)
            {
                LogService.Information(m_serviceIdentifier, OperationId, "Restore failed in SE, will revert snapshotId to: {0}", snapshotIdBackup);
                m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, typesToRestore, snapshotIdBackup);
                m_coreContext.EntityRecordPersistence.UpdateRestoreStatus(m_company, OperationId, SyncEngineRestoreStatus.NotInProgress);
                // The exception is thrown again after the revert, so the caller still sees the
                // failure.
                throw ex;
            }
        }

        /// <summary>
        /// Processes the chained types in order and stops at the first type whose notification is
        /// not "SuccessInCore". Later types are then left unprocessed.
        /// </summary>
        private Notification Restore(string[] typesToRestore)
        {
            foreach (var typeToRestore in typesToRestore)
            {
                var count = m_coreContext.EntityPersistence.Count(m_company, typeToRestore);

                Notification notification;

                // Counts below the threshold take the load-everything path. Larger counts are
                // loaded per batch to limit how many entities are held at once.
                if (count < Constants.Threshold.RestoreDataFetchMode)
                {
                    notification = RestoreFewEntities(typeToRestore, count);
                }
                else
                {
                    notification = Restore(typeToRestore, count);
                }

                if (!IsSuccesful(notification))
                {
                    return notification;
                }
            }

            return new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData
                {
                    Code = "SuccessInCore",
                    Description = "Restore succeeded. All entities have been processed."
                }
            };
        }

        /// <summary>
        /// Batched path. The ids are fetched up front, and for each full batch the entities and
        /// their records are loaded, external ids resolved, the batch sent, and the loaded state
        /// discarded and flushed before the next batch starts.
        /// </summary>
        private Notification Restore(string typeToRestore, long count)
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} {1} Restore for Type [{2}]", s_name, m_company, typeToRestore);
            var countDown = count;
            long counter = 0;
            var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
            xmlMessage.BatchId = OperationId;

            var ids = m_coreContext.EntityPersistence.GetIds(m_company, typeToRestore);

            // The stored count and the id list must agree. Otherwise nothing is sent and a
            // count-mismatch notification is returned.
            if (count != ids.Count())
            {
                return NotificationCountDifferent(typeToRestore, count, ids.Count());
            }

            var duplicateIds = SearchDuplicates(ids);
            if (duplicateIds.Count > 0)
            {
                StringBuilder values = new StringBuilder();

                foreach (var id in duplicateIds)
                {
                    values.AppendLine(id.ToString());
                }

                LogService.Error(m_serviceIdentifier, OperationId, string.Format("Found entities with the same publicIds: {0}", values.ToString()));
                return NotificationDuplicatePublicIds(duplicateIds);
            }

            var batchIds = new List<EntityId>();
            // With no entities the loop never runs, so an empty batch is processed here to still
            // send one message carrying the type's details with range 0 to 0.
            if (count == 0)
            {
                ProcessBatchIds(batchIds, count, 0, 0, typeToRestore);
            }

            foreach (var id in ids)
            {
                LogService.Verbose(m_serviceIdentifier, OperationId, "{0} Restore [{1}] - [{2}]", s_name, id.Type, id.PublicId);

                batchIds.Add(id);
                counter++;
                countDown--;

                // A batch is sent when it reaches the maximum size or when the last id has been
                // added. With a limit of 100 and 250 ids, the batches cover ranges 1–100, 101–200
                // and 201–250.
                if (IsBatchIdsFull(batchIds) || countDown == 0)
                {
                    // Loading may bring back more ids than the batch, and all of them are passed
                    // to record loading and natural-key resolution.
                    var entityIds = m_coreContext.EntityPersistence.Load(m_company, batchIds, !m_doNotUseNaturalKey, m_xmlSchemaValidationEnabled);
                    m_coreContext.EntityRecordPersistence.Load(m_company, entityIds);

                    if (m_doNotUseNaturalKey)
                    {
                        // Without a natural key, each entity's own public id becomes its external
                        // id.
                        ResolveExternalIdWithoutNaturalKey(batchIds);
                    }
                    else
                    {
                        m_coreContext.ResolveExternalIds(m_company, entityIds, m_sendNotProvidedEntitiesAsDeleted);
                    }

                    // The begin index is derived from the running counter. After the 200th id with
                    // a 100-id batch, it is 200 − 100 + 1 = 101.
                    ProcessBatchIds(batchIds, count, (counter - batchIds.Count + 1), counter, typeToRestore);
                    batchIds.Clear();

                    // Releasing the loaded entities and flushing records after each batch keeps
                    // memory bounded to one batch.
                    m_coreContext.EntityPersistence.Discard(m_company);
                    m_coreContext.EntityRecordPersistence.Flush(m_company);
                }
            }

            return ComputeNotification(countDown, count);
        }

        /// <summary>
        /// Small-count path. All entities of the type, plus any related ones the loader returns,
        /// are loaded and resolved once. The ids are then sent in batches, and the loaded state is
        /// discarded and flushed only at the end.
        /// </summary>
        private Notification RestoreFewEntities(string typeToRestore, long count)
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} {1} RestoreFewEntities for Type [{2}]", s_name, m_company, typeToRestore);
            var countDown = count;
            long counter = 0;
            var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
            xmlMessage.BatchId = OperationId;

            var entityIds = m_coreContext.EntityPersistence.LoadAll(m_company, typeToRestore, true, m_xmlSchemaValidationEnabled);
            // The loader's result can include other types, so only ids of the type being restored
            // are counted, checked and sent.
            var ids = entityIds.Where(id => id.Type == typeToRestore);
            m_coreContext.EntityRecordPersistence.Load(m_company, entityIds);

            if (count != ids.Count())
            {
                // Early returns discard the loaded entities themselves, because the cleanup at the
                // end of the method is skipped.
                m_coreContext.EntityPersistence.Discard(m_company);
                return NotificationCountDifferent(typeToRestore, count, ids.Count());
            }

            var duplicateIds = SearchDuplicates(ids);
            if (duplicateIds.Count > 0)
            {
                StringBuilder values = new StringBuilder();

                foreach (var id in duplicateIds)
                {
                    values.AppendLine(id.ToString());
                }

                LogService.Error(m_serviceIdentifier, OperationId, string.Format("Found entities with the same publicIds: {0}", values.ToString()));
                m_coreContext.EntityPersistence.Discard(m_company);

                return NotificationDuplicatePublicIds(duplicateIds);
            }

            if (m_doNotUseNaturalKey)
            {
                ResolveExternalIdWithoutNaturalKey(ids);
            }
            else
            {
                // Natural-key resolution receives every loaded id, not only the filtered ones.
                m_coreContext.ResolveExternalIds(m_company, entityIds, m_sendNotProvidedEntitiesAsDeleted);
            }
            
            var batchIds = new List<EntityId>();
            if (count == 0)
            {
                ProcessBatchIds(batchIds, count, 0, 0, typeToRestore);
            }

            foreach (var id in ids)
            {
                LogService.Verbose(m_serviceIdentifier, OperationId, "{0} Restore [{1}] - [{2}]", s_name, id.Type, id.PublicId);

                batchIds.Add(id);
                counter++;
                countDown--;

                if (IsBatchIdsFull(batchIds) || countDown == 0)
                {
                    ProcessBatchIds(batchIds, count, (counter - batchIds.Count + 1), counter, typeToRestore);
                    batchIds.Clear();
                }
            }

            m_coreContext.EntityPersistence.Discard(m_company);
            m_coreContext.EntityRecordPersistence.Flush(m_company);

            return ComputeNotification(countDown, count);
        }

        /// <summary>
        /// Builds one message for a batch. For each id it fetches the entity, adjusts and saves its
        /// versioning record, and picks the outgoing id. The entity is added as deleted when it has
        /// no data. The message is then sent with its index range.
        /// </summary>
        private void ProcessBatchIds(List<EntityId> batchIds, long totalIndex, long beginIndex, long endIndex, string localType)
        {
            XmlMessage xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);
            xmlMessage.BatchId = OperationId;

            foreach (var id in batchIds)
            {
                var entityWrapper = new EntityWrapper
                {
                    Id = id,
                    Data = null
                };

                // An entity the persistence layer cannot return throws SyncEngineException. It is
                // kept with null data and therefore goes out as deleted.
                try
                {
                    entityWrapper = m_coreContext.EntityPersistence.Get(m_company, id);
                }
                catch(SyncEngineException)
                {
                    LogService.Information(m_serviceIdentifier, OperationId, string.Format("{0} Entity PublicId [{1}] Type [{2}] not provided. Will be send as deleted.", s_name, id.PublicId, id.Type));
                }

                var entityRecord = m_coreContext.EntityRecordPersistence.Get(m_company, id);

                // The versioning rule runs before the update, so the record saved and the versions
                // written into the message are the adjusted ones.
                ComputeVersioningRule(ref entityRecord);

                m_coreContext.EntityRecordPersistence.Update(m_company, id, entityRecord);

                var data = (XmlElement)null;
                if (entityWrapper.Data != null)
                {
                    data = XmlHelper.CreateElement(Util.GetSerializedData(m_company, entityWrapper.Data, m_coreContext.EntityRecordPersistence));
                }

                // A non-blank external id replaces the public id in the message, keeping the
                // entity's type. A blank one leaves the local id as is.
                var idForXml = !string.IsNullOrWhiteSpace(entityRecord.ExternalId) ? new EntityId { PublicId = entityRecord.ExternalId, Type = entityWrapper.Id.Type } : entityWrapper.Id;

                // This check spans every batch and type sent by this command. The thrown exception
                // reaches ExecuteInternal, which reverts the snapshot id.
                if (m_externalIdsClientIdsMapping.Any(mapping => mapping.Key.Equals(idForXml)))
                {
                    StringBuilder exceptionMessage = new StringBuilder(string.Format("Two entities of type {0} with the same naturalKey identified!\n", idForXml.Type));
                    exceptionMessage.AppendLine(string.Format("ExternalId [{0}] found for [{1}]", idForXml.PublicId, m_externalIdsClientIdsMapping[idForXml].PublicId));
                    exceptionMessage.AppendLine(string.Format("ExternalId [{0}] found for [{1}]", idForXml.PublicId, entityWrapper.Id.PublicId));

                    throw new SyncEngineException(exceptionMessage.ToString());
                }

                m_externalIdsClientIdsMapping.Add(idForXml, entityWrapper.Id);

                var isDeleted = entityWrapper.Data == null ? true : false;
                xmlMessage.AddEntity(idForXml, entityRecord.SynchronizedVersion, entityRecord.Version, isDeleted, data, null, null);
            }
            
            SendResult(xmlMessage, totalIndex, beginIndex, endIndex, localType);
        }

        /// <summary>
        /// Version 0 becomes 1. In Master mode, SynchronizedVersion 0 also becomes 1, and Version
        /// is then forced to equal SynchronizedVersion. A record with Version 5 and
        /// SynchronizedVersion 3 therefore leaves with Version 3. In any other mode, only the zero
        /// case changes.
        /// </summary>
        private void ComputeVersioningRule(ref EntityRecord entityRecord)
        {
            if (entityRecord.Version == 0)
            {
                entityRecord.Version = 1;
            }

            if (m_integrationMode == IntegrationMode.Master)
            {
                if (entityRecord.SynchronizedVersion == 0)
                {
                    entityRecord.SynchronizedVersion = 1;
                }
                entityRecord.Version = entityRecord.SynchronizedVersion;
            }
        }

        /// <summary>
        /// Adds one detail per chained type. The type being restored carries its total and the
        /// batch's index range. Each other chained type carries only its current stored count, with
        /// no range.
        /// </summary>
        private void SendResult(XmlMessage xmlMessage, long totalIndex, long beginIndex, long endIndex, string type)
        {
            var types = m_coreContext.IntegrationMapper.GetChainedTypes(m_company, type);

            foreach (var x in types)
            {
                if (x == type)
                    xmlMessage.AddDetail(x, totalIndex, beginIndex, endIndex);
                else
                {
                    var cnt = m_coreContext.EntityPersistence.Count(m_company, x);
                    xmlMessage.AddDetail(x, cnt, null, null);
                }
            }

            var externalProtocol = "master.restore";

            SendResult(xmlMessage, type, externalProtocol);
        }

        /// <summary>
        /// Each message gets a fresh id and carries the snapshot id chosen for this restore. The
        /// input queue is given as the reply queue.
        /// </summary>
        private void SendResult(XmlMessage xmlMessage, string type, string protocol)
        {
            string xml = xmlMessage.Read();

            var message = new ExternalMessage
            {
                OperationId = OperationId,
                Id = Guid.NewGuid(),
                Company = m_company,
                ProtocolType = protocol,
                PayloadType = type,
                Body = xml,
                IsReplyMessage = false,
                ReplyQueueName = m_coreContext.InputQueue,
                SnapshotId = m_snapshotId
            };

            m_coreContext.ExternalMessageSender.Send(message);
        }

        /// <summary>
        /// A countdown left above zero means some ids were not reached, and the restore is reported
        /// as failed with the remaining and total counts.
        /// </summary>
        private Notification ComputeNotification(long countRemaining, long count)
        {
            if (countRemaining != 0)
            {
                return new Notification
                {
                    OperationId = OperationId.ToString(),
                    NotificationData = new NotificationData
                    {
                        Code = "FailedToProcessAllEntities",
                        Description = string.Format("Restore failed. {0} entities have not been processed out of total {1}", countRemaining, count)
                    }
                };
            }

            return new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData
                {
                    Code = "SuccessInCore",
                    Description = string.Format("Restore succeded. {0} entities have been processed.", count)
                }
            };
        }

        private bool IsBatchIdsFull(List<EntityId> batchIds)
        {
            // The comparison uses at least rather than equals, so a batch is treated as full once
            // it reaches the configured maximum.
            return batchIds.Count >= Constants.Messages.MaxRestoreCount;
        }

        private bool IsSuccesful(Notification notification)
        {
            // Success is recognised only by the "SuccessInCore" code, so any other code stops the
            // loop over chained types.
            return "SuccessInCore" == notification.NotificationData.Code;
        }

        /// <summary>
        /// Groups the ids by type, then by public id within each type. Each public id seen more
        /// than once is reported once. For (A,1), (A,1), (A,1), (B,1) the result is just (A,1),
        /// because B's id 1 is in a different type group.
        /// </summary>
        private List<EntityId> SearchDuplicates(IEnumerable<EntityId> ids)
        {
            List<EntityId> duplicates = new List<EntityId>();

            var publicIdGroups = ids.GroupBy(
                i => i.Type,
                i => i.PublicId,
                (key, values) => new { Type = key, Ids = values.ToList() }
                );

            foreach (var publicIdGroup in publicIdGroups)
            {
                var duplicateIds = publicIdGroup.Ids.GroupBy(x => x);

                foreach (var duplicateId in duplicateIds)
                {
                    if (duplicateId.Count() > 1)
                    {
                        duplicates.Add(
                            new EntityId { Type = publicIdGroup.Type, PublicId = duplicateId.First() }
                            );
                    }
                }
            }

            return duplicates;
        }

        /// <summary>
        /// Lists every duplicated id as a failed entity with no further detail, under the
        /// "FailedDuplicatePublicIds" code.
        /// </summary>
        private Notification NotificationDuplicatePublicIds(List<EntityId> duplicateIds)
        {
            var duplicatesNotification = new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData
                {
                    Code = "FailedDuplicatePublicIds",
                    Description = "Restore failed. Found entities with the same public ids"
                }
            };

            foreach (var id in duplicateIds)
            {
                duplicatesNotification.AddFailedEntity(id, null);
            }

            return duplicatesNotification;
        }

        /// <summary>
        /// Reports both numbers so the mismatch between the stored count and the fetched ids can be
        /// seen in the notification.
        /// </summary>
        private Notification NotificationCountDifferent(string typeToRestore, long count, int countIds)
        {
            return new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData
                {
                    Code = "FailedCountDifferent",
                    Description = string.Format("Restore failed. Total count of entities: {0} for type: {1} is different than the count of ids: {2}", count, typeToRestore, countIds)
                }
            };
        }

        /// <summary>
        /// Writes each id's public id into its record as the external id. ProcessBatchIds then
        /// sends the entity under its own public id.
        /// </summary>
        private void ResolveExternalIdWithoutNaturalKey(IEnumerable<EntityId> batchIds)
        {
            foreach (var id in batchIds)
            {
                var entityRecord = m_coreContext.EntityRecordPersistence.Get(m_company, id);
                entityRecord.ExternalId = id.PublicId;

                m_coreContext.EntityRecordPersistence.Update(m_company, id, entityRecord);
            }
        }
    }
}
