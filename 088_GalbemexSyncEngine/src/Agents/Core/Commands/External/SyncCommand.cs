/*
 * Applies a batch of external entity changes carried by an ExternalMessage and reports the
 * outcome. Execute compares the stored snapshot id for the company and type with the message's
 * snapshot id, and processes only when the stored one is not newer. Process parses the body into
 * groups, preloads each group's entities and records, syncs the group and flushes both
 * persistences even when the group fails. SyncGroup runs each entity through status, version and
 * acceptance checks, writes accepted changes with new versions, and collects success and failure
 * acknowledgements in two XmlMessages. Send then dispatches these according to the integration
 * mode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class SyncCommand : IExternalCommand
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(SyncCommand).Name);

        private readonly Company m_company;
        private readonly Guid m_messageId;
        private readonly string m_type;
        private readonly string m_body;

        // The application id that sent the message!
        private readonly Guid? m_senderApplicationId;

        private readonly CoreContext m_coreContext;

        private readonly ServiceIdentifier m_serviceIdentifier;
        /// <summary>
        /// Chooses which versioning rule IsVersionValid and ComputeVersioningRule apply and which
        /// protocols Send uses.
        /// </summary>
        private readonly IntegrationMode m_integrationMode;

        // The private queue used when sending a reply message!
        private readonly string m_replyQueue;

        // The snapshot from the sent message!
        private readonly long m_snapshotId;

        /// <summary>
        /// Copies everything needed from the message so Execute works from fields alone. For a
        /// reply message m_replyQueue stays null, so Master failures would be sent with a null
        /// reply queue.
        /// </summary>
        public SyncCommand(ExternalMessage message, CoreContext coreContext, IntegrationMode integrationMode)
        {
            OperationId     = message.OperationId;

            m_company       = message.Company;

            m_messageId     = message.Id;
            m_type          = message.PayloadType;
            m_body          = message.Body;

            // The sender of the message!
            m_senderApplicationId = message.ApplicationId;

            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;

            // The snapshot id received from the sent message!
            m_snapshotId = message.SnapshotId;

            // Reply message should never have a reply queue!
            if (message.IsReplyMessage == false)
            {
                m_replyQueue = message.ReplyQueueName;
            }

            m_integrationMode = integrationMode;
        }

        public Guid OperationId { get; set; }
        
        public void Execute()
        {
            LogService.Information(
                m_serviceIdentifier, 
                OperationId, 
                "{0} MessageId [{1}] {2} Type [{3}] IntegrationMode [{4}]", 
                s_name, 
                m_messageId,
                m_company,
                m_type,
                m_integrationMode);

            // Get the snapshot id from the storage!
            var snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            // For example, a stored value of 5 with 5 or 7 received goes on to Process, while a
            // stored value of 8 with 7 received only logs a warning and sends nothing.
            if (snapshotId <= m_snapshotId)
            {
                LogService.Information(
                    m_serviceIdentifier,
                    OperationId,
                    "{0} Starting to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]",
                    s_name, 
                    snapshotId, 
                    m_snapshotId);

                Process();
            }
            else
            {
                LogService.Warning(
                    m_serviceIdentifier,
                    OperationId,
                    "{0} Do NOT start to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]",
                    s_name,
                    snapshotId,
                    m_snapshotId);
            }
        }

        private void Process()
        {
            var data = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);

            // One-based counter used only in the log and error texts.
            var index = 1;
            foreach (var group in data.Groups)
            {
                var publicIds       = group.Select(entity => entity.Id).ToList();

                // Loads the group's stored entities by public id, then the records for those
                // entities, before any entity is checked.
                var storageEntities = m_coreContext.EntityPersistence.Load(m_company, publicIds.ToList(), true, false);
                m_coreContext.EntityRecordPersistence.Load(m_company, storageEntities);

                // Only SyncEngineException is caught and logged, so the loop moves on to the next
                // group. Any other exception leaves Process after the finally block has run.
                try
                {
                    SyncGroup(group, index);
                }
                catch (SyncEngineException ex)
                {
                    LogService.Error(m_serviceIdentifier, OperationId, "Failed to sync group: {0}", ex);
                }
                finally
                {
                    // Flushing in finally keeps the writes made for earlier entities of a group
                    // that later threw.
                    m_coreContext.EntityPersistence.Flush(m_company);
                    m_coreContext.EntityRecordPersistence.Flush(m_company);
                }

                index++;
            }
        }

        private void SyncGroup(ExternalEntityGroup group, int index)
        {
            LogService.Information(
                m_serviceIdentifier,
                OperationId,
                "{0} Process MessageId [{1}] Group [{2}]", 
                s_name,
                m_messageId, 
                index);

            // Once set, every later entity of this group is discarded, while entities already
            // written stay in storage and in xmlMessage.
            var failedGroup         = false;
            var xmlMessage          = new XmlMessage(m_serviceIdentifier, OperationId); // The acknowledge for entries whose value has been updated
            var xmlMessageFailed    = new XmlMessage(m_serviceIdentifier, OperationId); // The acknowledge for entries who have not been updated, because of errors

            foreach (var entity in group)
            {
                var id = new EntityId { PublicId = entity.Id.PublicId, Type = entity.Id.Type };
                // EntityRecord is used through Nullable in AppendTo, so it is a value type. That
                // is why ComputeVersioningRule takes it by ref and the updated copy is then stored
                // explicitly.
                var internalEntityRecord = Util.ConvertFromExternalToInternalEntity(m_company, entity, m_coreContext.EntityRecordPersistence);
                var entityId = entity.Id;
                var data = entity.Data;
                var status = entity.Status;
                // GetNullable can yield null when nothing is stored, and storageEntity is then
                // null, so AppendTo adds no data element.
                var storageWrapper = m_coreContext.EntityPersistence.GetNullable(m_company, entityId);
                var storageEntity = storageWrapper?.Data;
                // A missing Deleted flag counts as an update.
                var deleted = entity.Deleted ?? false;

                // This entity adds no acknowledgement at all. It only marks the group failed, so
                // later entities are discarded.
                if (status.Health == ExternalEntityStatusEnum.NullPublicId)
                {
                    // We cannot acknowledge entities with no external id ! 
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]",
                        s_name, m_messageId, index, entityId, status.Message);

                    LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);

                    failedGroup = true;
                }
                else if (failedGroup)
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Discard Entity [{3}]",
                        s_name, m_messageId, index, entityId);

                    LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);

                    var acknowledge = new ExternalAcknowledge
                    {
                        Code = "FailedDiscardEntity", 
                        Description = errorMessage
                    };

                    AppendTo(xmlMessageFailed, id, internalEntityRecord, m_messageId, storageEntity, acknowledge);
                }
                else if (IsNotPreparedForUpdate(status, deleted))
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]",
                        s_name, m_messageId, index, entityId, status.Message);

                    LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);

                    failedGroup = true;

                    var acknowledge = new ExternalAcknowledge
                    {
                        Code = ExternalEntityStatusEnumMapper.Parse(status.Health),
                        Description = errorMessage
                    };

                    AppendTo(xmlMessageFailed, id, internalEntityRecord, m_messageId, storageEntity, acknowledge);
                }
                else if (entityId.Type != m_type && EntityInStorage(entity, internalEntityRecord))
                {
                    AppendTo(xmlMessage, id, internalEntityRecord, m_messageId, storageEntity);
                }
                else if (!IsVersionValid(entity, internalEntityRecord))
                {
                    // ATTENTION : Entity is not where master thinks it is !!!
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Incorrect versioning",
                        s_name, m_messageId, index, entityId);

                    LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);

                    failedGroup = true;

                    var acknowledge = new ExternalAcknowledge
                    {
                        Code = "FailedInvalidVersioningRules",
                        Description = errorMessage
                    };

                    AppendTo(xmlMessageFailed, id, internalEntityRecord, m_messageId, storageEntity, acknowledge);
                }
                else
                {
                    var syncChange = new SyncChange
                    {
                        EntityId            = entityId, 
                        ExternalEntity      = data, 
                        IsDeleted           = deleted
                    };

                    // Ask Input queue to accept the external change.
                    if (!m_coreContext.Notify.Accept(m_company, new[] { syncChange }))
                    {
                        var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] {4} refused change",
                            s_name, m_messageId, index, entityId, m_integrationMode);

                        LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);

                        failedGroup = true;

                        var acknowledge = new ExternalAcknowledge
                        {
                            Code = "FailedClientRefusedChange", 
                            Description = errorMessage
                        };

                        AppendTo(xmlMessageFailed, id, internalEntityRecord, m_messageId, storageEntity, acknowledge);
                    }
                    else
                    {
                        if (deleted)
                        {
                            m_coreContext.EntityPersistence.Delete(m_company, entityId);
                        }
                        else
                        {
                            m_coreContext.EntityPersistence.Update(m_company, entityId, data);
                        }

                        // Runs before the record is stored so that both the stored record and the
                        // acknowledgement carry the new versions.
                        ComputeVersioningRule(ref internalEntityRecord, deleted, entity);
                        m_coreContext.EntityRecordPersistence.Update(m_company, entityId, internalEntityRecord);

                        // Acknowledges with the incoming data rather than the stored copy, and
                        // with no acknowledge object.
                        AppendTo(xmlMessage, id, internalEntityRecord, m_messageId, data, null, deleted);
                    }
                }
            }

            // In Master mode failures go back as a reply to the sender's reply queue and successes
            // go to the core input queue as a new message. In any other mode only failures are
            // sent, to the input queue.
            if (m_integrationMode == IntegrationMode.Master)
            {
                // Send the failed entries !
                Send(xmlMessageFailed, "master.syncfailed", true, m_replyQueue);

                // Send the success entries, if any !
                Send(xmlMessage, "master.sync", false, m_coreContext.InputQueue);
            }
            else
            {
                // Always send the failed entries to master !
                Send(xmlMessageFailed, "slave.syncfailed", false , m_coreContext.InputQueue);
            }
        }

        /// <summary>
        /// Healthy or MissingReferences returns false, and any deleted entity returns false. Any
        /// other health returns true for an update that is not a delete.
        /// </summary>
        private static bool IsNotPreparedForUpdate(ExternalEntityStatus status, bool deleted)
        {
            // Health is broken !
            var health = status.Health != ExternalEntityStatusEnum.Healthy;

            // Missing references and deletes are still accepted !
            var missingReferences = status.Health == ExternalEntityStatusEnum.MissingReferences;
            return !deleted && health && !missingReferences;
        }

        private bool EntityInStorage(ExternalEntity externalEntity, EntityRecord internalEntityRecord)
        {
            // A record at SynchronizedVersion 0 never counts as stored. A missing incoming
            // SynchronizedVersion makes the comparison false.
            if (internalEntityRecord.SynchronizedVersion > 0 && internalEntityRecord.SynchronizedVersion >= externalEntity.SynchronizedVersion)
            {
                return true;
            }

            return false;
        }

        private bool IsVersionValid(ExternalEntity externalEntity, EntityRecord internalEntityRecord)
        {
            var result = false;

            // Master rule 1: the incoming synchronized version must equal both the local
            // synchronized version and the local version. For example, local 5/5 with 5 received
            // is valid, but local Version 6 with synchronized 5 fails.
            if (m_integrationMode == IntegrationMode.Master)
            {
                // VersioningRule #1
                result = externalEntity.SynchronizedVersion == internalEntityRecord.SynchronizedVersion && externalEntity.SynchronizedVersion == internalEntityRecord.Version;

                // Only smart process if enabled !
                if (result == false && m_coreContext.ServiceSettings.SlaveSyncSmartProcessing)
                {
                    // Both stay null when the record has no details, which makes rule 2 false.
                    long? slaveSyncRecordVersion = null;
                    Guid? upsertedAppId = null;

                    if (internalEntityRecord.EntityRecordDetails != null)
                    {
                        // Extract the slave version and app id, but always write record version and app id to slave!
                        slaveSyncRecordVersion = internalEntityRecord.EntityRecordDetails.SlaveSyncRecordVersion;
                        upsertedAppId = internalEntityRecord.EntityRecordDetails.UpsertedAppId;
                    }

                    // The local synchronized version from storage!
                    var localSynchronizedVersion = internalEntityRecord.SynchronizedVersion;

                    // VersioningRule #2
                    result = upsertedAppId.HasValue &&
                             slaveSyncRecordVersion.HasValue &&
                             externalEntity.RecordVersion.HasValue &&
                             externalEntity.SynchronizedVersion.HasValue &&
                             upsertedAppId == m_senderApplicationId &&
                             slaveSyncRecordVersion.Value < externalEntity.RecordVersion.Value &&
                             localSynchronizedVersion == externalEntity.SynchronizedVersion.Value + 1;
                }
            }
            else
            {
                // VersioningRule #1
                result = externalEntity.SynchronizedVersion > internalEntityRecord.SynchronizedVersion;
            }

            return result;
        }

        /// <summary>
        /// Master bumps both versions by one, for example 5/5 to 6/6, and keeps the slave's
        /// RecordVersion. Other modes copy the incoming synchronized version into both, using 0
        /// when it is missing. The details are replaced as a whole, so in those modes
        /// SlaveSyncRecordVersion becomes null.
        /// </summary>
        private void ComputeVersioningRule(ref EntityRecord internalEntityRecord, bool deleted, ExternalEntity externalEntity)
        {
            // The record version sent by the slave!
            long? slaveSyncRecordVersion = null;

            if (m_integrationMode == IntegrationMode.Master)
            {
                internalEntityRecord.Version                += 1;
                internalEntityRecord.SynchronizedVersion    += 1;

                // Save the record version in the entity !
                slaveSyncRecordVersion = externalEntity.RecordVersion;
            }
            else
            {
                internalEntityRecord.Version                = externalEntity.SynchronizedVersion ?? 0;
                internalEntityRecord.SynchronizedVersion    = externalEntity.SynchronizedVersion ?? 0;
            }

            if (deleted)
            {
                // A delete is stamped with the synchronized version it happened at.
                internalEntityRecord.Deleted = internalEntityRecord.SynchronizedVersion;
            }

            internalEntityRecord.EntityRecordDetails = new EntityRecordDetails
            {
                // When this record is send back to slave, slave can now compare with correct record version!
                SlaveSyncRecordVersion = slaveSyncRecordVersion,

                // This lets slave know the application id, which sent the latest message!
                UpsertedAppId = m_senderApplicationId
            };
        }

        private void Send(XmlMessage xmlMessage, string protocol, bool isReplyMessage, string replyQueue)
        {
            // Nothing is sent for an empty message, so a group with no failures sends no failure
            // message.
            if (xmlMessage.IsEmpty)
            {
                return;
            }

            // Get the current snapshot id from the storage!
            var snapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            var body = xmlMessage.Read();

            var message = new ExternalMessage
            {
                OperationId = OperationId,
                Id = Guid.NewGuid(),
                Company = m_company,
                ProtocolType = protocol,
                PayloadType = m_type,
                Body = body,
                IsReplyMessage = isReplyMessage,
                ReplyQueueName = replyQueue,
                SnapshotId = snapshotId
            };

            m_coreContext.ExternalMessageSender.Send(message);
        }

        /// <summary>
        /// Without a record both versions are 0 and the id keeps its public id. With a record that
        /// has an external id, the id is switched to that external id. Deletes are added with no
        /// element, correlation id or acknowledgement. Otherwise the data, with its references
        /// replaced, becomes the element, or null when there is no data.
        /// </summary>
        private void AppendTo (
            XmlMessage              message, 
            EntityId                 id,
            EntityRecord?            entityRecord, 
            Guid                    correlationId, 
            IEntity                 data            = null, 
            ExternalAcknowledge?    acknowledge     = null, 
            bool?                   deleted         = null)
        {
            long synchronizedVersion  = 0;
            long version              = 0;

            if (entityRecord != null)
            {
                synchronizedVersion = entityRecord.Value.SynchronizedVersion;
                version = entityRecord.Value.Version;

                // Use the external id, if there is one !
                if (!string.IsNullOrWhiteSpace(entityRecord.Value.ExternalId))
                {
                    id.PublicId = entityRecord.Value.ExternalId;
                }
            }

            var replacements = new List<Tuple<EntityId, EntityId>>();
            if (data != null && data.References != null)
            {
                foreach (var reference in data.References)
                {
                    var referenceId = reference;
                    // The replacement takes its type from the looked-up pair rather than from the
                    // reference itself.
                    var referenceTuple = m_coreContext.EntityRecordPersistence.GetWithExternalId(m_company, referenceId);

                    // Convert it to external id if the internal reference has one !
                    if (!string.IsNullOrWhiteSpace(referenceTuple.Item2.ExternalId))
                    {
                        var replacement = new EntityId
                        {
                            PublicId = referenceTuple.Item2.ExternalId,
                            Type = referenceTuple.Item1.Type
                        };

                        replacements.Add(Tuple.Create(referenceId, replacement));
                    }
                }
            }

            if (deleted == true)
            {
                message.AddEntity(id, synchronizedVersion, version, true, null, null, null);
                return;
            }

            XmlElement element = null;
            if (data != null)
            {
                element = XmlHelper.CreateElement(data.SerializedDataWithReferencesReplaced(replacements));
            }

            message.AddEntity(id, synchronizedVersion, version, false, element, correlationId.ToString(), acknowledge);
        }
    }
}
