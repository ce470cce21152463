/*
 * Answers a trace message with a fixed success notification. It only logs and returns code
 * "SuccessInCore" tagged with the operation id, without reading or writing storage. The service
 * identifier is taken from the context at construction so that Execute needs nothing else.
 */
using System;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.ExchangeData.Util;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.Client
{
    internal class WarmupCommand : IClientCommand
    {
        private static readonly string s_name = string.Format("[{0}][Client]", typeof(WarmupCommand).Name);

        private readonly ServiceIdentifier m_serviceIdentifier;

        public WarmupCommand(CoreContext coreContext)
        {
            m_serviceIdentifier = coreContext.ServiceIdentifier;
        }

        /// <summary>
        /// Set by the creator after construction and copied into the notification as a string.
        /// </summary>
        public Guid OperationId { get; set; }
        
        public Notification Execute()
        {
            LogService.Information(m_serviceIdentifier, OperationId, "{0} Execute", s_name);

            return new Notification
            {
                OperationId = OperationId.ToString(),
                NotificationData = new NotificationData
                {
                    Code = "SuccessInCore", 
                    Description = "WarmUp done"
                }
            };
        }
    }
}
