/*
 * Applies a restore message to local storage. Execute compares the locally stored snapshot id for
 * the payload type with the one the message carries, and only then calls Process. Process parses
 * the body into entity groups and hands each one to RestoreGroup. RestoreGroup maps ids, writes or
 * deletes each entity, and stores a record built from the incoming version alone. Both
 * persistences are flushed after every group, whether it succeeded or threw.
 */
namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    using System;

    internal class RestoredCommand : IExternalCommand
    {
        /// <summary>
        /// Bracketed type name used as the prefix of this command's log lines.
        /// </summary>
        private static readonly string s_name = string.Format("[{0}]", typeof(RestoredCommand).Name);

        private readonly Host.Data.Company m_company;
        private readonly Guid m_messageId;
        private readonly string m_type;
        private readonly string m_body;

        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        /// <summary>
        /// Snapshot id carried by the message; it gates Execute and is stamped onto each restored
        /// entity type.
        /// </summary>
        private readonly long m_snapshotId;

        public RestoredCommand(Changesets.ExternalMessage message, CoreContext coreContext)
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
            Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} Type [{3}] ", s_name, m_messageId, m_company, m_type);
            var localSnapshotId = m_coreContext.EntityRecordPersistence.GetSnapshotId(m_company, m_type);
            // Restores only when the local snapshot is not newer: local 12 with received 10 is
            // skipped with a warning, while 10 and 10 are processed.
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

            // One-based group number, used only in log messages.
            var index = 1;
            foreach (var group in data.Groups)
            {
                try
                {
                    // An exception in one group is logged below, and the loop goes on to the next
                    // group.
                    RestoreGroup(group, index);
                }
                catch (Exception exception)
                {
                    Misc.Logging.LogService.Error(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} Type [{3}] Exception: [{4}]", s_name, m_messageId, m_company, m_type, exception);
                }
                finally
                {
                    // Flushing in finally keeps whatever the group wrote before any exception.
                    m_coreContext.EntityPersistence.Flush(m_company);
                    m_coreContext.EntityRecordPersistence.Flush(m_company);
                }

                index++;
            }
        }

        private void RestoreGroup(ExchangeData.External.ExternalEntityGroup externalEntityGroup, int index)
        {
            Misc.Logging.LogService.Information(m_serviceIdentifier, OperationId, "{0} Process MessageId [{1}] and Group [{2}]", s_name, m_messageId, index);

            var groupHasFailed = false;

            foreach (var externalEntity in externalEntityGroup)
            {
                // Must run first: it replaces externalEntity.Id with the mapped internal id and
                // rewrites data references, so the id read below is already internal.
                Util.ConvertFromExternalToInternalEntity(m_company, externalEntity, m_coreContext.EntityRecordPersistence);

                var entityId = externalEntity.Id;
                var entity = externalEntity.Data;
                var status = externalEntity.Status;

                var deleted = externalEntity.Deleted.HasValue ? externalEntity.Deleted.Value : false;

                // A null public id fails the entity and marks the group, even for a deletion.
                if (status.Health == ExchangeData.External.ExternalEntityStatusEnum.NullPublicId)
                {
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]", s_name, OperationId, index, entityId, status.Message);
                    groupHasFailed = true;
                    continue;
                }

                // Once one entity has failed, every later entity in the same group is skipped
                // unwritten.
                if (groupHasFailed)
                {
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] Group [{2}] Entity [{3}] Since previous entities from the same group have failed", s_name, OperationId, index, entityId);
                    continue;
                }

                // Deletions pass whatever their health; other entities must be Healthy.
                if (!deleted && (status.Health != ExchangeData.External.ExternalEntityStatusEnum.Healthy))
                {
                    Misc.Logging.LogService.Warning(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] Group [{2}] Entity [{3}] Failed with message : [{4}]", s_name, OperationId, index, entityId, status.Message);
                    groupHasFailed = true;
                    continue;
                }

                // The snapshot id is recorded for the entity's own type before the change is
                // applied.
                m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, new[] { entityId.Type }, m_snapshotId);
                if (deleted)
                {
                    m_coreContext.EntityPersistence.Delete(m_company, entityId);
                }
                else
                {
                    m_coreContext.EntityPersistence.Update(m_company, entityId, entity);
                }

                var record = ComputeVersioningRule(deleted, externalEntity);
                m_coreContext.EntityRecordPersistence.Update(m_company, entityId, record);
            }
        }

        /// <summary>
        /// Ignores any local record: a missing synchronized version becomes 0, Version equals
        /// SynchronizedVersion, and Deleted equals that version only for deletions. Incoming 9
        /// deleted gives {9, 9, 9}, which AppendTo in ResyncResultCommand reads back as deleted
        /// because SynchronizedVersion equals Deleted.
        /// </summary>
        private Host.Data.EntityRecord ComputeVersioningRule(bool shouldDelete, ExchangeData.External.ExternalEntity externalEntity)
        {
            var version = externalEntity.SynchronizedVersion ?? 0;
            var deleted = shouldDelete ? version : (long?)null;

            return new Host.Data.EntityRecord
            {
                Version = version,
                SynchronizedVersion = version,
                Deleted = deleted,
            };
        }
    }
}
