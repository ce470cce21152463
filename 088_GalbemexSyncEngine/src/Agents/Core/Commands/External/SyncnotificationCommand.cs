/*
 * Applies a sync notification from the external side to local storage, one entity group at a time.
 * After the snapshot guard, Process loads the entities and records for each group's ids, runs
 * SyncGroup, and flushes both persistences whether or not the group threw. SyncGroup maps ids and
 * filters entities by health, storage state and version. It asks the notification client to accept
 * each change, then deletes or updates the entity and writes a record from ComputeVersioningRule.
 * The first failing entity stops all later writes in its group, but entities already written stay.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;
    using System.Linq;

    using Host.Data;
    using Misc.Logging;
    using Misc.Util;

    using ExchangeData.External;

    using Changesets;

    internal class SyncnotificationCommand : IExternalCommand
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(SyncnotificationCommand).Name);

        private readonly Host.Data.Company m_company;
        private readonly Guid m_messageId;

        private readonly string m_type;

        private readonly string m_body;

        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        private readonly long m_snapshotId;

        public SyncnotificationCommand(Changesets.ExternalMessage message, CoreContext coreContext)
        {
            OperationId = message.OperationId;

            m_company = message.Company;
            m_messageId = message.Id;

            m_type = message.PayloadType;

            m_body = message.Body;

            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;

            m_snapshotId = message.SnapshotId;
        }

        public Guid OperationId { get; set; }

        public void Execute()
        {
            Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} PayloadType [{3}]", s_name, m_messageId, m_company, m_type);
            var localSnapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            // A local snapshot newer than the received one skips the whole message.
            if (localSnapshotId <= m_snapshotId)
            {
                Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} Starting to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);
                Process();
            }
            else
            {
                Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, "{0} Do NOT start to process. Local SnapshotId : [{1}], Received SnapshotId : [{2}]", s_name, localSnapshotId, m_snapshotId);
            }
        }

        private void Process()
        {
            var data = new ExchangeData.External.ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);

            var index = 1;
            foreach (var externalEntityGroup in data.Groups)
            {
                // Ids are taken before SyncGroup maps them, so the load uses the ids as received.
                var entityIds = externalEntityGroup.Select(entity => entity.Id).ToList();
                var entitiesLoaded = m_coreContext.EntityPersistence.Load(m_company, entityIds, true, false);
                m_coreContext.EntityRecordPersistence.Load(m_company, entitiesLoaded);

                // Only SyncEngineException is caught; any other exception leaves Process after the
                // flush, and later groups are not handled.
                try
                {
                    SyncGroup(externalEntityGroup, index);
                }
                catch (SyncEngineException exception)
                {
                    LogService.Error(m_serviceIdentifier, OperationId, "Failed to sync group: {0}", exception);
                }
                finally
                {
                    // Flushing in finally keeps the changes already made for this group, even if
                    // it failed midway.
                    m_coreContext.EntityPersistence.Flush(m_company);
                    m_coreContext.EntityRecordPersistence.Flush(m_company);
                }

                index++;
            }
        }

        private void SyncGroup(ExchangeData.External.ExternalEntityGroup group, int index)
        {
            Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} Process MessageId [{1}] Group [{2}]", s_name, m_messageId, index);

            // Set by the first failing entity; every later entity in the group is then logged and
            // skipped.
            var discard = false;

            foreach (var externalEntity in group)
            {
                // Also rewrites externalEntity.Id and its references to internal ids, so it must
                // run before the id is read below.
                var internalEntityRecord = Util.ConvertFromExternalToInternalEntity(m_company, externalEntity, m_coreContext.EntityRecordPersistence);

                var entityId = externalEntity.Id;
                var entity = externalEntity.Data;
                var status = externalEntity.Status;
                // A missing Deleted flag counts as not deleted.
                var deleted = externalEntity.Deleted ?? false;

                if (discard)
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Discard Entity [{3}]", s_name, m_messageId, index, entityId);
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);
                    continue;
                }

                // A null public id fails the group even for deletions, while the health check
                // below applies only to entities that are not deleted.
                if (status.Health == ExchangeData.External.ExternalEntityStatusEnum.NullPublicId)
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]", s_name, m_messageId, index, entityId, status.Message);
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);
                    discard = true;
                    continue;
                }

                if (!deleted && (status.Health != ExchangeData.External.ExternalEntityStatusEnum.Healthy))
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]", s_name, m_messageId, index, entityId, status.Message);
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);
                    discard = true;
                    continue;
                }

                // An entity of a type other than the message's is skipped silently when storage
                // already holds it at the same or a newer synchronized version; the group is not
                // marked failed.
                if (externalEntity.Id.Type != m_type && EntityInStorage(externalEntity, internalEntityRecord))
                {
                    continue;
                }

                // An incoming version older than the stored one fails the rest of the group.
                if (!IsVersionValid(externalEntity, internalEntityRecord))
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Incorrect versioning", s_name, m_messageId, index, entityId);
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);
                    discard = true;
                    continue;
                }

                var syncChange = new SyncChange
                {
                    EntityId = entityId,
                    IsDeleted = deleted
                };

                // Each change is offered to the notification client on its own; a refusal stops
                // the group before anything is written for this entity.
                if (m_coreContext.Notify.Accept(m_company, new[] { syncChange }) == false)
                {
                    var errorMessage = string.Format("{0} MessageId [{1}] Group [{2}] Entity [{3}] Client refused change", s_name, m_messageId, index, entityId);
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, errorMessage);
                    discard = true;
                    continue;
                }
                if (deleted)
                {
                    m_coreContext.EntityPersistence.Delete(m_company, entityId);
                }
                else
                {
                    m_coreContext.EntityPersistence.Update(m_company, entityId, entity);
                }

                var record = ComputeVersioningRule(internalEntityRecord, deleted, externalEntity);
                m_coreContext.EntityRecordPersistence.Update(m_company, entityId, record);
            }
        }

        /// <summary>
        /// True only when the stored synchronized version is above 0 and at least the incoming one.
        /// Stored 4 with incoming 4 gives true, stored 0 gives false, and a null incoming version
        /// makes the lifted comparison false.
        /// </summary>
        private bool EntityInStorage(ExchangeData.External.ExternalEntity externalEntity, Host.Data.EntityRecord? internalEntityRecord)
        {
            if (internalEntityRecord.HasValue)
            {
                if (internalEntityRecord.Value.SynchronizedVersion > 0)
                {
                    if (internalEntityRecord.Value.SynchronizedVersion >= externalEntity.SynchronizedVersion)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fails when the stored synchronized version is greater than the incoming one: stored 5
        /// with incoming 3 fails, while 5 or 6 passes. A null incoming version makes the comparison
        /// false and then fails on HasValue.
        /// </summary>
        private bool IsVersionValid(ExchangeData.External.ExternalEntity externalEntity, Host.Data.EntityRecord? internalEntityRecord)
        {
            if (internalEntityRecord.HasValue)
            {
                if (internalEntityRecord.Value.SynchronizedVersion > externalEntity.SynchronizedVersion)
                {
                    return false;
                }
                return externalEntity.SynchronizedVersion.HasValue;
            }
            return true;
        }

        /// <summary>
        /// Adopts the incoming synchronized version only when it is not older than the stored one.
        /// Stored {Version 7, SynchronizedVersion 3} with incoming 5 gives {5, 5}, and Deleted
        /// becomes 5 for a deletion. With incoming 2, or a null incoming version, the stored values
        /// come back unchanged. For entities that are not deleted, an existing Deleted value
        /// carries over.
        /// </summary>
        private Host.Data.EntityRecord ComputeVersioningRule(Host.Data.EntityRecord? internalEntityRecord, bool deleted, ExchangeData.External.ExternalEntity externalEntity)
        {
            if (!internalEntityRecord.HasValue)
            {
                internalEntityRecord = new Host.Data.EntityRecord
                {
                    Version = 0,
                    SynchronizedVersion = 0,
                    Deleted = null
                };
            }

            var version = internalEntityRecord.Value.Version;
            var synchronizedVersion = internalEntityRecord.Value.SynchronizedVersion;
            var deleteVersion = internalEntityRecord.Value.Deleted;

            if (synchronizedVersion <= externalEntity.SynchronizedVersion)
            {
                version = externalEntity.SynchronizedVersion ?? 0;
                synchronizedVersion = version;

                if (deleted)
                {
                    deleteVersion = synchronizedVersion;
                }
            }

            return new Host.Data.EntityRecord
            {
                Version = version,
                SynchronizedVersion = synchronizedVersion,
                Deleted = deleteVersion,
            };
        }
    }
}
