/*
 * Forwards an external message to the client as a failure notification. Execute logs the body and
 * wraps it as the description of a notification coded "FailedToSendMessage", carrying the
 * message's own operation id. It then hands that notification to the context's notifier for the
 * message's company. The settable OperationId property is used only to tag the log entry.
 */
using System;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class NotificationMessageCommand : IExternalCommand
    {
        private static readonly string s_name = String.Format("[{0}]", typeof(NotificationMessageCommand).Name);

        private readonly ExternalMessage m_message;
        private readonly CoreContext m_coreContext;
        private readonly ServiceIdentifier m_serviceIdentifier;

        public NotificationMessageCommand(ExternalMessage message, CoreContext coreContext)
        {
            m_message = message;
            m_coreContext = coreContext;
            m_serviceIdentifier = coreContext.ServiceIdentifier;
        }

        public void Execute()
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} Forward notification message to client, body: {1}",
                s_name, m_message.Body);

            var notification = new Notification()
            {
                OperationId = m_message.OperationId.ToString(),
                NotificationData = new NotificationData()
                {
                    Code = "FailedToSendMessage",
                    Description = m_message.Body
                }
            };

            m_coreContext.Notify.Notify(m_message.Company, notification);
        }

        public Guid OperationId { get; set; }
    }
}
