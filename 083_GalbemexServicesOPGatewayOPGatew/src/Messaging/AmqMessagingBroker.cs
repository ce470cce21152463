/*
 * Wraps a local ActiveMQ broker behind the IMessagingBroker interface. It sends integration
 * messages to named queues, checks and starts the ActiveMQ Windows service, and turns broker
 * errors into IPPException codes. CheckBrokerStatus hands the real work to CheckStatusTryStart,
 * and both record what they find in the shared OpgServiceSettings.ActiveMQInstalled status. That
 * status also decides whether a later check probes the service at all. Sending reads its port from
 * OpgSettings and connects to localhost.
 */
using System;
using System.ServiceProcess;
using System.Threading;
using Apache.NMS;
using Galbemex.Core;
using Galbemex.Core.Diagnostics;
using Log = Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.OPGatewayService.MultiInstance;
using Galbemex.Services.OPGateway.Shared;
using Message = Galbemex.Services.OPGateway.Shared.IntegrationMessage;

namespace Galbemex.Services.OPGateway.OPGatewayService.Messaging
{
    /// <summary>
    /// Used to provide a common API around ActiveMQ: Queue and Message
    /// </summary>
    public class AmqMessagingBroker : Galbemex.Services.CloudLink.Library.IMessagingBroker
    {
        /// <summary>
        /// Sends one message as a transacted batch of one to the local broker, then logs the first
        /// broker result. The log line includes the message ID only when the message has a context.
        /// </summary>
        public void SendMessageInOPQueue(string queue, Message message, double expireTime)
        {
            // An empty port or "0" is rejected with code 315 before any connection is tried.
            if (string.IsNullOrEmpty(Galbemex.Services.CloudLink.Library.OpgSettings.AMQPort) || Galbemex.Services.CloudLink.Library.OpgSettings.AMQPort.Equals("0"))
            {
                throw new IPPException("315", "AMQ port has an invalid value.");
            }
            // The prefix match ignores case and collapses central queue names. For example,
            // "amq.client.central.ab.cd" splits into five parts, and parts 2 and 3 are joined into
            // "amq.client.centralab". Names with fewer than five non-empty parts are sent
            // unchanged.
            if (queue.StartsWith("amq.client.central.", StringComparison.InvariantCultureIgnoreCase))
            {
                string[] queueParts = queue.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                if (queueParts.Length >= 5)
                {
                    queue = "amq.client." + queueParts[2] + queueParts[3];
                }
            }
            string[] sendTransactedMessagesResult = ActiveMQUtil.SendTransactedMessages(new Message[] { message }, queue, OpgSettings.AMQPort, "localhost", expireTime);
            if (message.MsgContext != null)
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.debug,
                    "Added message {1} in {2} {0}", sendTransactedMessagesResult[0], message.MsgContext.MessageID, queue);
            else
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.debug,
                    "Added message in {1} {0}", sendTransactedMessagesResult[0], queue);
        }

        /// <summary>
        /// Probes the service only while the status is NotInstalled; any other recorded status
        /// makes this return at once.
        /// </summary>
        public void CheckBrokerStatus()
        {
            if (OpgServiceSettings.ActiveMQInstalled != OpgServiceSettings.ActiveMQStatus.NotInstalled)
            {
                return;
            }
            try
            {
                CheckStatusTryStart();
            }
            catch (IPPException)
            {
                // The "not installed" error (343) passes up to the caller, while any other failure
                // is only logged.
                throw;
            }
            catch (Exception e)
            {
                // Unknown replaces NotInstalled, so the next call returns early instead of probing
                // again.
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Unknown;
                OpgSettings.Logger.Log(string.Format("Error CheckAMQInstalled: {0}", e));
            }
        }

        /// <summary>
        /// Records Installed, then Stopped if it tries a start. It returns early, leaving that
        /// status, when the service still reports stopped or not running. Otherwise it polls once a
        /// second, with no limit, until the service reports started.
        /// </summary>
        private void CheckStatusTryStart()
        {
            ActiveMQUtilService ActiveMQUtility = new ActiveMQUtilService(OpgServiceSettings.OPGServiceLogger);
            if (ActiveMQUtility.IsActiveMQServiceInstalled())
            {
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Installed;

                if (ActiveMQUtility.IsActiveMQServiceStopped())
                {
                    OpgSettings.Logger.Log("ActiveMQ stopped, trying to start");
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Stopped;
                    ActiveMQUtility.StartActiveMQService();
                }

                if (ActiveMQUtility.IsActiveMQServiceStopped() || !ActiveMQUtility.IsActiveMQServiceRunning())
                {
                    return;
                }

                while (!ActiveMQUtility.IsActiveMQServiceStarted())
                {
                    Thread.Sleep(new TimeSpan(0, 0, 1));//second
                }

                //we got here, the service is running
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Started;
                OpgSettings.Logger.Log("ActiveMQ started");
            }
            else
            {
                // ToMRAMQueueAndConsumersStarted is cleared before throwing so the service does
                // not treat its queues and consumers as started.
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.NotInstalled;
                OpgSettings.ToMRAMQueueAndConsumersStarted = false; //OPGatewayService logic
                throw new IPPException("343", "ActiveMQOPG service is not installed on this machine.");
            }
        }


        public bool CheckQueueName(string queue)
        {
            // Prefix check with the current culture, case-sensitive, unlike the case-insensitive
            // "amq.client.central." match above.
            return queue.StartsWith("amq.client.");
        }

        public bool CheckBrokerInRequest(string request)
        {
            // Matches the marker anywhere in the request text, not only at its start.
            return request.Contains("amq.client.");
        }

        public Type SpecificExceptionType()
        {
            // The Apache NMS base exception type, so broker-client errors can be told apart from
            // others.
            return typeof(NMSException);
        }

        public IPPException FormIppException(Exception ex)
        {
            // Code 345 keeps the whole exception text, including its stack trace, as the details.
            return new IPPException("345", "ActiveMQ error. Please see ExceptionDetails for more information.", ex.ToString());
        }
    }
}
