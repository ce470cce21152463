/*
 * Handles a system event from the external side by reading its JSON body and passing it to a
 * matching event command. An empty or whitespace body is logged and ignored. Otherwise the body is
 * parsed and its "name" element is read; when it equals "IntegrationRoleChanged", that command is
 * built with the same message and context and run. Any other name, or a missing one, is logged as
 * a warning and the message is dropped.
 */
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Misc.Logging;
using Newtonsoft.Json.Linq;
using System;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External
{
    internal class SystemEventCommand : IExternalCommand
    {
        private static readonly string s_name = String.Format("[{0}]", typeof(SystemEventCommand).Name);

        internal const string NAME_ELEMENT = "name";
        internal const string ARGUMENTS_ELEMENT = "arguments";

        internal const string INTEGRATION_ROLE_CHANGED_EVENT = "IntegrationRoleChanged";

        public Guid OperationId { get; set; }

        private ExternalMessage m_message;
        private CoreContext m_coreContext;

        public SystemEventCommand(ExternalMessage message, CoreContext coreContext)
        {
            this.m_message = message;
            this.m_coreContext = coreContext;
        }

        public void Execute()
        {
            if (string.IsNullOrWhiteSpace(m_message.Body))
            {
                LogService.Information(m_coreContext.ServiceIdentifier, OperationId, "{0} Event message with MessageId [{1}] has no body", s_name, m_message.Id);
                return;
            }

            LogService.Verbose(m_coreContext.ServiceIdentifier, OperationId, "{0} Received system event with body: {1}", s_name, m_message.Body);

            // Invalid JSON makes JObject.Parse throw, and the exception leaves Execute to the
            // caller without the warning below being logged.
            var jObject = JObject.Parse(m_message.Body);

            SystemEvents.IExternalSystemEventCommand command = null;

            // Decide event command based on name
            var eventNamePotential = jObject[NAME_ELEMENT];
            if (eventNamePotential != null)
            {
                string eventName = eventNamePotential.ToString();
                if (eventName == INTEGRATION_ROLE_CHANGED_EVENT)
                {
                    command = new Commands.External.SystemEvents.IntegrationRoleChangedCommand(m_message, m_coreContext);
                }
            }

            // Reached with a null command both when "name" is absent and when it names an event
            // other than the one handled above.
            if (command == null)
            {
                LogService.Warning(m_coreContext.ServiceIdentifier, OperationId, "{0} Don't know how to process mdm.system event message [MessageId: [{1}] and Body: [{2}]]", s_name, m_message.Id, m_message.Body);
                return;
            }

            command.Execute();
        }
    }
}
