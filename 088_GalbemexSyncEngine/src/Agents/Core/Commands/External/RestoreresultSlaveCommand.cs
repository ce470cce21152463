/*
 * Handles the result of a restore reported back by the MDM side, then passes a Success or Failed
 * notification to the client. On failure, it puts snapshot ids back to earlier values. It also
 * deletes the saved restore operation when one is found. Execute parses the body and, when it
 * holds a result, calls RevertSnapshotIdAndCleanRestoreData before notifying; a body without a
 * result is only logged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.Host;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class RestoreresultSlaveCommand : IExternalCommand
    {
        #region Private variables

        private static readonly string s_name;
        private readonly Company m_company;
        private readonly Guid m_messageId;
        private readonly string m_type;
        private readonly string m_body;
        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        #endregion

        static RestoreresultSlaveCommand()
        {
            s_name = string.Format("[{0}]", typeof(RestoreresultSlaveCommand).Name);
        }

        public RestoreresultSlaveCommand(ExternalMessage message, CoreContext coreContext)
        {
            OperationId = message.OperationId;
            m_messageId = message.Id;
            m_company = message.Company;
            m_type = message.PayloadType;
            m_body = message.Body;
            m_coreContext = coreContext;
            m_serviceIdentifier = m_coreContext.ServiceIdentifier;
        }

        #region IExternalCommand Members

        public Guid OperationId { get; set; }

        public void Execute()
        {
            LogService.Information(m_serviceIdentifier, this.OperationId, "{0} MessageId [{1}] {2} Type [{3}] ", s_name, m_messageId, m_company, m_type);

            ExternalData externalData = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);
            if (externalData.Result != null)
            {
                // The notification below is sent even when this step returns early, e.g. when the
                // batch id is not a Guid.
                RevertSnapshotIdAndCleanRestoreData(externalData);

                string text = externalData.Result.success ? "Success" : "Failed";
                string description = string.Format("Message sent on : {0}", externalData.Result.resultSent);
                // The notification's OperationId is the batch id from the result, not this
                // command's OperationId.
                Notification notification = new Notification()
                {
                    OperationId = externalData.Result.batchId,
                    NotificationData = new NotificationData()
                    {
                        Code = text,
                        Description = description
                    }
                };

                m_coreContext.Notify.Notify(m_company, notification);
            }
            else
            {
                LogService.Warning(m_serviceIdentifier, "{0} MessageId [{1}] {2} Type [{3}] Null result!", s_name, m_messageId, m_company, m_type);
            }
        }
        #endregion

        private void RevertSnapshotIdAndCleanRestoreData(ExternalData externalData)
        {
            List<string> revertedTypes = new List<string>();

            // On failure, per-type snapshot ids sent in the result are applied first. Their types
            // are remembered so the saved fallback below does not overwrite them.
            if (!externalData.Result.success && externalData.Result.snapshotInfo != null)
            {
                foreach (var x in externalData.Result.snapshotInfo)
                {
                    LogService.Information(m_serviceIdentifier, "{0} Restore failed on MDM side, revert snapshot id to: {1} for: {2}", s_name,
                        x.snapshotId, x.masterDataTypeName);
                    m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, new[] { x.masterDataTypeName }, x.snapshotId);
                    revertedTypes.Add(x.masterDataTypeName);
                }
            }

            string operationId = externalData.Result.batchId;

            Guid guid;
            // The batch id keys the saved restore operation; if it is not a Guid, nothing is
            // reverted from the saved value or deleted.
            if (!Guid.TryParse(operationId, out guid))
            {
                LogService.Warning(m_serviceIdentifier, "{0} Could not parse the operation id: [{1}] to a Guid!", s_name, operationId);
                return;
            }
            string[] typeNames;
            // Reads the snapshot id saved for this restore operation and the type names it
            // covered; null means no operation was found.
            var snapshotId = m_coreContext.EntityRecordPersistence.ReadPreviousSnapshotId(m_company, guid, out typeNames);
            if (snapshotId != null)
            {
                if (!externalData.Result.success)
                {
                    // Types reverted above are removed. For example, saved types A, B and C with A
                    // already reverted leave B and C set to the saved id.
                    var typesRevertSnapshotId = typeNames.ToList();
                    typesRevertSnapshotId.RemoveAll(s => revertedTypes.Contains(s));
                    if (typesRevertSnapshotId.Count > 0)
                    {
                        LogService.Information(m_serviceIdentifier, "{0} Restore failed on MDM side, revert snapshot id to: {1}", s_name, snapshotId.Value);
                        m_coreContext.EntityRecordPersistence.UpdateSnapshotId(m_company, typesRevertSnapshotId.ToArray(), snapshotId.Value);
                    }
                }
                // The saved operation is deleted after success as well as failure, but only when
                // one was found.
                m_coreContext.EntityRecordPersistence.DeleteRestoreOperation(m_company, guid);
            }
            else
            {
                LogService.Warning(m_serviceIdentifier, "{0} Could not find any previously saved snapshot id from restore operation with id: [{1}] Nothing to revert the snapshot id from!", s_name, guid);
            }
        }
    }
}
