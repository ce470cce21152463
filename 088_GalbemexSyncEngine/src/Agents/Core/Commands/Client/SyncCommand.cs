/*
 * Sends local entity changes for one company and type to the external side. Changes are grouped
 * into batches of up to Constants.Messages.MaxSyncCount. For each batch it loads the entities and
 * their records, resolves external ids, adds each change with bumped versions to an XmlMessage,
 * releases the loaded data and sends the message. One Notification is shared by every batch: it
 * starts as SuccessInCore and becomes Failed, with the entity listed, when a change does not
 * succeed. The snapshot id is read once before the batches and attached to every message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;
using Galbemex.SyncEngine.ExchangeData.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    internal class SyncCommand : IClientCommand
    {
        private static readonly string s_name = string.Format("[{0}][Client]", typeof(SyncCommand).Name);

        private readonly Company m_company;
        private readonly string m_type;
        private readonly SyncChange[] m_changes;
        private readonly bool m_syncReferences;

        /// <summary>
        /// This initializer is always overwritten by the constructor argument.
        /// </summary>
        private readonly bool m_xmlSchemaValidationEnabled = false;

        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly IntegrationMode m_integrationMode;

        private long m_snapshotId;
        public SyncCommand(Company company, string type, SyncChange[] changes, bool syncReferences, CoreContext coreContext, IntegrationMode integrationMode, bool xmlSchemaValidationEnabled)
        {
            m_company = company;
            m_type = type;
            m_changes = changes;
            m_syncReferences = syncReferences;
            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;
            m_integrationMode = integrationMode;
            m_xmlSchemaValidationEnabled = xmlSchemaValidationEnabled;
        }

        public Guid OperationId { get; set; }

        public Notification Execute()
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} Execute Sync {1}", s_name, m_company);
            return ExecuteInternal();
        }

        private Notification ExecuteInternal()
        {
            m_snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);

            LogService.Information(m_serviceIdentifier, OperationId, "{0} Execute Sync {1} with SnapshotId {2}", s_name, m_company, m_snapshotId);

            var notification = new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData { Code = "SuccessInCore", Description = "SuccessInCore" }
            };

            var batchChanges = new List<SyncChange>();

            // Example: if MaxSyncCount were 100, 250 changes would be sent as batches of 100 and
            // 100, with the remaining 50 flushed after the loop. With no changes no batch runs,
            // nothing is sent and the result stays SuccessInCore.
            foreach (var change in m_changes)
            {
                LogService.Verbose(m_serviceIdentifier, OperationId, "{0} {1}", s_name, change);

                batchChanges.Add(change);

                if (IsBatchFull(batchChanges))
                {
                    ProcessBatchSyncChanges(batchChanges, notification);
                    batchChanges.Clear();
                }
            }

            if (IsBatchPopulated(batchChanges))
            {
                ProcessBatchSyncChanges(batchChanges, notification);
                batchChanges.Clear();
            }

            return notification;
        }

        private void ProcessBatchSyncChanges(List<SyncChange> batchChanges, Notification notification)
        {
            LogService.Information(m_serviceIdentifier, OperationId, string.Format("{0} ProcessBatchSyncChanges", s_name));

            var entityIds = batchChanges.Select(change => change.EntityId);

            // Load  data for all entities in the batch
            var batchIdsLoaded = m_coreContext.EntityPersistence.Load(m_company, entityIds, m_syncReferences, m_xmlSchemaValidationEnabled);

            // Load all entity records for this batch
            m_coreContext.EntityRecordPersistence.Load(m_company, batchIdsLoaded);

            // Filter out those autodeleted entities
            var filteredIds = FilterOutDeleted(batchChanges, batchIdsLoaded);

            // Ids whose external ids get resolved: the loaded, non-deleted ids, plus first-level
            // references when references are not sent themselves.
            var resolveExternalIdForIds = filteredIds;

            // When references are not sent, their records are still loaded and their external ids
            // are resolved along with the batch.
            if (!m_syncReferences)
            {
                // Load first level references and their entity records
                var firstLevelRef = m_coreContext.EntityPersistence.GetFirstLevelReferences(m_company, filteredIds);
                m_coreContext.EntityRecordPersistence.Load(m_company, firstLevelRef);

                resolveExternalIdForIds = resolveExternalIdForIds.Concat(firstLevelRef);
            }

            // Runs after every needed record is loaded and before any change is processed.
            m_coreContext.ResolveExternalIds(m_company, resolveExternalIdForIds, false);

            // Process all entities in the batch
            var xmlMessage = ProcessLoadedBatchSyncChanges(batchChanges, notification);

            // Discard all loaded entities from a get operation
            m_coreContext.EntityPersistence.Discard(m_company);

            // Flush all loaded entities records
            m_coreContext.EntityRecordPersistence.Flush(m_company);

            // If no entity was added, nothing is sent; a partly failed batch is still sent with
            // the entities that did get added.
            if (!xmlMessage.IsEmpty)
            {
                SendResult(xmlMessage);
            }
        }

        private IEnumerable<EntityId> FilterOutDeleted(List<SyncChange> batchChanges, IEnumerable<EntityId> batchIdsLoaded)
        {
            // Copies to a list so that removals leave the loaded sequence untouched; List.Remove
            // drops one occurrence per deleted change. Deleted changes still reach ProcessDelete;
            // they are only left out of reference loading and id resolution.
            var ids = batchIdsLoaded.ToList();

            foreach (var b in batchChanges)
            {
                if (b.IsDeleted && ids.Contains(b.EntityId))
                {
                    ids.Remove(b.EntityId);     // Remove from list, because it was a autodelete
                }
            }

            return ids;
        }

        private XmlMessage ProcessLoadedBatchSyncChanges(List<SyncChange> batchChanges, Notification notification)
        {
            LogService.Information(m_serviceIdentifier, OperationId, string.Format("{0} ProcessLoadedBatchSyncChanges", s_name));

            var xmlMessage = new XmlMessage(m_serviceIdentifier, OperationId);

            foreach (var change in batchChanges)
            {
                LogService.Verbose(m_serviceIdentifier, OperationId, string.Format("{0} ProcessLoadedBatchSyncChanges: {1}", s_name, change));

                string result = null;
                string failReason = null;
                // Exceptions are contained per change, so one bad entity does not stop the rest of
                // the batch; the stack trace becomes the failure description.
                try
                {
                    result = change.IsDeleted ? ProcessDelete(xmlMessage, change.EntityId) : ProcessUpdate(xmlMessage, change.EntityId);
                }
                catch (Exception ex)
                {
                    LogService.Error(m_serviceIdentifier, "{0} ProcessLoadedBatchSyncChanges Exception: {1}", s_name, ex);

                    result = "Failed";
                    failReason = ex.StackTrace.ToString();
                }

                // Any result other than SuccessInCore marks the whole notification Failed, and
                // nothing resets it, so a failure in any batch makes the final result Failed.
                if (result != "SuccessInCore")
                {
                    notification.NotificationData = new NotificationData { Code = "Failed", Description = "Failed" };
                    notification.AddFailedEntity(change.EntityId, new NotificationData { Code = result, Description = failReason });
                }
            }

            return xmlMessage;
        }

        private string ProcessDelete(XmlMessage xmlMessage, EntityId entityId)
        {
            LogService.Verbose(m_serviceIdentifier, OperationId, string.Format("{0} ProcessDelete: {1}", s_name, entityId));

            var entityRecord = m_coreContext.EntityRecordPersistence.Get(m_company, entityId);

            ComputeVersioningRule(ref entityRecord, deleted: true);
            // The bumped versions are written back to the record store and then carried in the
            // message entry.
            m_coreContext.EntityRecordPersistence.Update(m_company, entityId, entityRecord);

            // Uses the external id when one is known, keeping the local type; otherwise the local
            // id is sent.
            if (!string.IsNullOrWhiteSpace(entityRecord.ExternalId))
            {
                var externalId = new EntityId { PublicId = entityRecord.ExternalId, Type = entityId.Type };

                xmlMessage.AddEntity(externalId, entityRecord.SynchronizedVersion, entityRecord.Version, true);
            }
            else
            {
                xmlMessage.AddEntity(entityId, entityRecord.SynchronizedVersion, entityRecord.Version, true);
            }

            return "SuccessInCore";
        }

        private string ProcessUpdate(XmlMessage xmlMessage, EntityId entityId)
        {
            LogService.Verbose(m_serviceIdentifier, OperationId, string.Format("{0} ProcessUpdate: {1}", s_name, entityId));

            IEnumerable<EntityWrapper> entityWrappersToSend;
            try
            {
                // With reference sync, the entity comes with its references and each is sent as
                // its own entry; a SyncEngineException from either load maps to FailedMissingData.
                if (m_syncReferences)
                {
                    entityWrappersToSend = m_coreContext.EntityPersistence.GetWithReferences(m_company, entityId);
                }
                else
                {
                    entityWrappersToSend = new[] { m_coreContext.EntityPersistence.Get(m_company, entityId) };
                }
            }
            catch (SyncEngineException ex)
            {
                LogService.Error(m_serviceIdentifier, OperationId, "{0} {1}", ex.Message, ex);

                return "FailedMissingData";
            }

            foreach (var entityWrapper in entityWrappersToSend)
            {
                var id = entityWrapper.Id;
                var data = entityWrapper.Data;

                if (data == null)
                {
                    // Returns at the first wrapper without data; wrappers already added to the
                    // message stay in it.
                    return "FailedMissingData";
                }

                var entityRecord = m_coreContext.EntityRecordPersistence.Get(m_company, id);
                var externalId = !string.IsNullOrWhiteSpace(entityRecord.ExternalId) ? new EntityId { PublicId = entityRecord.ExternalId, Type = id.Type } : id;

                // An entity already in this message, such as a reference of an earlier change, is
                // not versioned again, so its version rises once per message; its record is still
                // written back.
                if (!xmlMessage.AlreadyAdded(id.Type, externalId.PublicId))
                {
                    ComputeVersioningRule(ref entityRecord);
                }

                m_coreContext.EntityRecordPersistence.Update(m_company, id, entityRecord);

                try
                {
                    var xmlEntity = XmlHelper.CreateElement(Util.GetSerializedData(m_company, data, m_coreContext.EntityRecordPersistence));

                    xmlMessage.AddEntity(externalId, entityRecord.SynchronizedVersion, entityRecord.Version, false, xmlEntity);
                }
                catch (Exception ex)
                {
                    LogService.Error(m_serviceIdentifier, OperationId, "{0} {1} - {2}", s_name, ex.Message, ex.StackTrace);

                    return "FailedNonXmlData";
                }
            }

            return "SuccessInCore";
        }

        /// <summary>
        /// Example: with Version 4 and SynchronizedVersion 3 on a delete, Master mode gives 5, 4
        /// and Deleted 4; any other mode gives 5, 3 and Deleted 3.
        /// </summary>
        private void ComputeVersioningRule(ref EntityRecord entityRecord, bool deleted = false)
        {
            entityRecord.Version++;

            // If the integrationMode is Master, increment the SynchronizedVersion.
            // This is required so that the records do not get missed when the slave client
            // uses the snapshot.
            if (m_integrationMode == IntegrationMode.Master)
            {
                entityRecord.SynchronizedVersion++;
            }

            if (deleted)
            {
                entityRecord.Deleted = entityRecord.SynchronizedVersion;
            }

            // The details are replaced rather than merged: the slave record version is cleared and
            // this instance is recorded as the upserting app.
            entityRecord.EntityRecordDetails = new Host.Data.EntityRecordDetails
            {
                SlaveSyncRecordVersion = null,
                UpsertedAppId = m_serviceIdentifier.InstanceGuid
            };
        }

        private void SendResult(XmlMessage xmlMessage)
        {
            var protocolType = (m_integrationMode == IntegrationMode.Master) ? "master.sync" : "slave.sync";

            var xml = xmlMessage.Read();

            // Each batch gets a fresh message Id but shares the OperationId and snapshot id;
            // replies go to this core's input queue.
            var m = new ExternalMessage
            {
                OperationId = OperationId,
                Id = Guid.NewGuid(),
                Company = m_company,
                ProtocolType = protocolType,
                PayloadType = m_type,
                Body = xml,
                IsReplyMessage = false,
                ReplyQueueName = m_coreContext.InputQueue,
                SnapshotId = m_snapshotId
            };

            LogService.Information(m_serviceIdentifier, OperationId, string.Format("{0} Send Result for Sync: {1} PublicIds: [ {2} ]", s_name, m, xmlMessage.ListWithPublicIds()));

            m_coreContext.ExternalMessageSender.Send(m);
        }

        private bool IsBatchFull(List<SyncChange> batchChanges)
        {
            // The check runs after each add, so a batch never grows beyond MaxSyncCount.
            return batchChanges.Count >= Constants.Messages.MaxSyncCount;
        }

        private bool IsBatchPopulated(List<SyncChange> batchChanges)
        {
            return batchChanges.Count > 0;
        }
    }
}
