/*
 * Applies a batch of master data received from the external side and reports the result to the
 * client. The constructor copies what it needs from the message. Execute parses the body through
 * the integration mapper into groups of entities and converts each entity into its internal
 * record. Each converted entity is added to one notification, and all of them share a single
 * "Success" data object. The notification is sent once for the company, after the last entity; an
 * exception during parsing or conversion leaves Execute before anything is sent from here.
 */
using System;
using Galbemex.SyncEngine.Agents.Core.Caching;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.External;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class SyncNotificationMasterCommand : IExternalCommand
    {
        private static readonly string s_name = String.Format("[{0}]", typeof(SyncNotificationMasterCommand).Name);

        private readonly Company m_company;
        private readonly Guid m_messageId;
        private readonly String m_type;
        private readonly String m_body;

        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly long m_snapshotId;

        public Guid OperationId { get; set; }

        public SyncNotificationMasterCommand(ExternalMessage message, CoreContext coreContext)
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

        public void Execute()
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} MessageId [{1}] {2} PayloadType [{3}]", s_name, m_messageId, m_company, m_type);

            var data = new ExternalData(m_company, m_body, m_coreContext.IntegrationMapper);
            
            var notificationData = new NotificationData()
            {
                Code = "Success",
                Description = "Entities updated in MDM"
            };

            var notification = new Notification()
            {
                OperationId = OperationId.ToString(),
                NotificationData = notificationData
            };

            // Groups are walked in the order ExternalData exposes them, and entities in their
            // order within each group, so records are converted and listed in that same order.
            foreach (var group in data.Groups)
            {
                foreach ( var entity in group )
                {
                    Util.ConvertFromExternalToInternalEntity( m_company, entity, m_coreContext.EntityRecordPersistence);
                    var externalEntityId = entity.Id;
                    notification.AddExternalEntity(externalEntityId, entity.Data, notificationData);                    
                }
            }

            m_coreContext.Notify.Notify(m_company, notification);
        }
    }
}
