/*
 * Handles the "IntegrationRoleChanged" system event by reloading integration modes for the sending
 * company. The body is parsed as JSON in the constructor, so malformed JSON fails at creation.
 * Execute first requires the event name to match. It then reads arguments.masterDataTypeNameList,
 * turns each entry into a string and passes a one-company dictionary to the mapper. When the list
 * is absent nothing is reloaded.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Misc.Logging;

namespace Galbemex.SyncEngine.Agents.Core.Commands.External.SystemEvents
{
    internal class IntegrationRoleChangedCommand : IExternalSystemEventCommand
    {
        private static readonly string s_name = string.Format("[{0}]", typeof(IntegrationRoleChangedCommand).Name);
        private const string MASTER_DATA_TYPE_LIST = "masterDataTypeNameList";
        private ExternalMessage m_message;
        private CoreContext m_coreContext;
        
        private JObject m_messageBody;

        public IntegrationRoleChangedCommand(ExternalMessage message, CoreContext coreContext)
        {
            m_message = message;
            m_coreContext = coreContext;

            m_messageBody = JObject.Parse(m_message.Body);
        }

        void IExternalSystemEventCommand.Execute()
        {
            CheckEventName("IntegrationRoleChanged");

            // A body without an "arguments" object yields null from the first indexer, so the
            // second indexer throws here.
            JToken masterDataTypeListToken = m_messageBody["arguments"][MASTER_DATA_TYPE_LIST];
            if (masterDataTypeListToken != null)
            {
                LogService.Information(m_coreContext.ServiceIdentifier, "{0} Integration role changed for: {1}", s_name, masterDataTypeListToken.ToString());

                // Sized from the token's child count, so it holds one string per list entry.
                List<String> stringList = new List<string>(masterDataTypeListToken.Count());
                foreach (JToken token in masterDataTypeListToken)
                {
                    stringList.Add(token.ToString());
                }
                // Capacity 1 because only the message's own company is reloaded.
                Dictionary<Company, List<String>> dict = new Dictionary<Company, List<string>>(1);
                dict.Add(m_message.Company, stringList);
                m_coreContext.IntegrationMapper.ReloadIntegrationModeForRegistered(dict);
            }
        }

        /// <summary>
        /// Throws for a missing name as well as for a different one, so Execute never reads
        /// arguments from another kind of event.
        /// </summary>
        private void CheckEventName(string eventName)
        {
            JToken nameToken = m_messageBody["name"];
            if (nameToken == null)
            {
                throw new InvalidOperationException("System event message has no name in the payload !");
            }
            else if (string.Compare(nameToken.ToString(), eventName) != 0)
            {
                throw new InvalidOperationException("IntegrationRoleChangedCommand class should handle event name: " + nameToken.ToString());
            }
        }
    }
}
