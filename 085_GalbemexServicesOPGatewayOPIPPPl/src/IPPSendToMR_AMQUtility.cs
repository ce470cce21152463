/*
 * Sends arrays of integration messages to an ActiveMQ queue through ActiveMQUtil, with a blocking
 * variant and an async variant that follow the same steps. The gateway address comes from
 * configuration or from the constructor. The ActiveMQ port is fetched from the gateway on the
 * first send while AMQPort is zero or negative, then kept in the property for later sends.
 * InstanceName should be set before sending, as it drives both the port lookup and the queue name.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.OPIPPPlugin.IPPRouteUtilityUtils;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    public class IPPSendToMR_AMQUtility
    {
        /// <summary>
        /// Static, so every instance shares one logger; the setter also hands it to ActiveMQUtil
        /// and ignores null.
        /// </summary>
        private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        // OnPremise Parameters
        public string InstanceName { get; set; }
        public int AMQPort { get; set; }

        public Uri OPGAddress { get; private set; }

        public string SendQueue { get; set; }


        public static IBasicLibLogger Logger
        {
            get
            {
                return m_logger;
            }
            set
            {
                if (value != null)
                {
                    m_logger = value;
                    ActiveMQUtil.Logger = value;
                }
            }
        }

        public IPPSendToMR_AMQUtility()
        {          
            // Reads the configured address, so this constructor throws IPPException code 216 when
            // the configuration is missing or invalid.
            OPGAddress = Common.GetOPGAddress();
            // This is only a prefix: the instance name is appended at send time, so instance "A"
            // sends to "amq.opgtomrAMQqueueA".
            SendQueue = "amq.opgtomrAMQqueue";
        }

        public IPPSendToMR_AMQUtility(Uri opgAddress)
        {        
            OPGAddress = opgAddress;
            SendQueue = "amq.opgtomrAMQqueue";
        }

        /// <summary>
        /// Send Transacted Message
        /// </summary>
        public string[] SendTransactedMessages(IntegrationMessage[] integrationMessages)
        {
                    if (AMQPort <= 0)
                    {
                        // The port lookup runs before the arguments are checked, so even a null
                        // array costs a gateway call; a non-numeric port string makes
                        // Convert.ToInt32 throw FormatException.
                        AMQPort = Convert.ToInt32(Common.GetAMQPort(InstanceName, OPGAddress));
                        Logger.Log(LogLevel.DEBUG, string.Format("Got VCG {0} {1} AMQ port: {2}", InstanceName, OPGAddress, AMQPort));
                    }

                    CheckValid.PluginCheckNull<IntegrationMessage[]>("IntegrationMessage", integrationMessages);
                    foreach (IntegrationMessage integrationMessage in integrationMessages)
                    {
                        CheckValid.PluginCheckNull<MessageContext>("MessageContext", integrationMessage.MsgContext);
                    }
                    

                    return ActiveMQUtil.SendTransactedMessages(integrationMessages, SendQueue + InstanceName, AMQPort.ToString(CultureInfo.InvariantCulture), OPGAddress.Host, 0d);
        }

        /// <summary>
        /// Send Transacted Message
        /// </summary>
        public async Task<string[]> SendTransactedMessagesAsync(IntegrationMessage[] integrationMessages)
        {
            if (AMQPort <= 0)
            {
                // Same lookup as the blocking variant; the gateway call itself is synchronous and
                // blocks before the first await.
                AMQPort = Convert.ToInt32(Common.GetAMQPort(InstanceName, OPGAddress));
                Logger.Log(LogLevel.DEBUG, string.Format("Got VCG {0} {1} AMQ port: {2}", InstanceName, OPGAddress, AMQPort));
            }

            CheckValid.PluginCheckNull<IntegrationMessage[]>("IntegrationMessage", integrationMessages);
            foreach (IntegrationMessage integrationMessage in integrationMessages)
            {
                CheckValid.PluginCheckNull<MessageContext>("MessageContext", integrationMessage.MsgContext);
            }


            return await ActiveMQUtil.SendTransactedMessagesAsync(integrationMessages, SendQueue + InstanceName, AMQPort.ToString(CultureInfo.InvariantCulture), OPGAddress.Host, 0d);
        }

    }
}
