using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Web;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
    public class IPPSendToMRUtility
    {
        // This is what other componets will be calling
        private readonly string m_queueName;

        // That is the queue that other components will add iMessages to
        public string SendQueueName
        {
            get;
            private set;
        }

        public string InstanceName
        {
            get;
            set;
        }

        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public IBasicLibLogger Logger
        {
            get { return m_logger; }
            // Null is ignored and the current logger is kept. The logger is also handed to the
            // shared MSMQUtil, so the change reaches everything that uses it.
            set
            {
                if (value != null)
                {
                    m_logger = value;
                    MSMQUtil.Logger = value;
                }
            }
        }

        public IPPSendToMRUtility()
        {
            InstanceName = string.Empty;
            // The instance suffix is appended at format time, so "opgtomrqueue" with InstanceName
            // "2" becomes "opgtomrqueue2".
            m_queueName = "opgtomrqueue";
        }
        /// <param name="queueName">The base name of queue to be called</param>
        public IPPSendToMRUtility(string queueName)
        {
            CheckValid.PluginCheckNullOrEmpty("queueName", queueName);
            this.InstanceName = string.Empty;
            m_queueName = queueName;
        }

        /// <summary>
        /// This method is used for formating queues by IP addresses
        /// </summary>
        /// <param name="opgIP">The OPG IP Address</param>
        public void FormatQueueNameByIP(IPAddress opgIP)
        {
            CheckValid.PluginCheckNull("opgIP", opgIP);

            // SendQueueName stays null until one of the format methods runs. Setting InstanceName
            // later does not change it until it is formatted again.
            SendQueueName = MSMQUtil.FormatQueueNameByIP(opgIP, $"{m_queueName}{InstanceName}");
            Logger.Log(LogLevel.Debug, $"Formatted MSMQ Queue {SendQueueName}");
        }

        /// <summary>
        /// This method is used for formating queues by OP machine names
        /// </summary>
        /// <param name="opgMachineName">The OPG machine name</param>
        public void FormatQueueNameByOS(string opgMachineName)
        {
            CheckValid.PluginCheckNullOrEmpty("opgMachineName", opgMachineName);

            SendQueueName = MSMQUtil.FormatQueueNameByOS(opgMachineName, $"{m_queueName}{InstanceName}");
            Logger.Log(LogLevel.Debug, $"Formatted MSMQ Queue {SendQueueName}");
        }

        /// <summary>
        /// This method is used to send iMessage onto you formated machine
        /// </summary>
        /// <param name="integrationMessages">The iMessages being sent</param>
        /// <returns>Returns the messageIDs of the iMessages that where sent</returns>
        public string[] SendTransactedMessages(IntegrationMessage[] integrationMessages)
        {
            CheckValid.PluginCheckNull("IntegrationMessage", integrationMessages);
            List<string> messageIds = new List<string>();

            // Every context is checked before anything is sent, so one missing context stops the
            // whole batch.
            foreach (var item in integrationMessages.Select(a => a.MsgContext))
            {
                CheckValid.PluginCheckNull("MessageContext", item);
                // A missing ID becomes an empty string, which keeps messageIds in the same order
                // and length as integrationMessages.
                messageIds.Add(!String.IsNullOrEmpty(item.MessageID) ? item.MessageID : String.Empty);
            }

            return MSMQUtil.SendTransactedMessages(integrationMessages, messageIds.ToArray(), SendQueueName, 0);
        }
    }
}
