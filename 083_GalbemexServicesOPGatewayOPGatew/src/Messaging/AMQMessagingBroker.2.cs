using Apache.NMS;
using System;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.OPGateway.Shared;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.OPGateway.OPGatewayService.Messaging
{
    /// <summary>
    /// Class used to perform actions on the OPG ActiveMQ broker
    /// </summary>
    public class AMQMessagingBroker : IMessagingBroker
    {
        /// <summary>
        /// Method used to put a message in a ActiveMQ queue
        /// </summary>
        /// <param name="queue">The queue in which the message will be put</param>
        /// <param name="message">The message to put in queue</param>
        /// <param name="expireTime">Timeout before expire message will be sent/received to/from a ActiveMQ queue</param>
        public void SendMessageInOPQueue(String queue, IntegrationMessage message, double expireTime)
        {
            // The port is checked before any broker call, so an empty or "0" setting fails with
            // code 315 instead of a connection attempt.
            if (string.IsNullOrEmpty(OPGSettings.AMQPort) || OPGSettings.AMQPort.Equals("0"))
            {
                throw new IPPException("315", "AMQ port has an invalid value.");
            }

            string[] prod = null;

            // The prefix test ignores case, unlike CheckQueueName, which is case-sensitive.
            if (queue.StartsWith("amq.client.central.", StringComparison.InvariantCultureIgnoreCase))
            {
                // Splitting on "." with empty entries removed means "amq.client.central.a.b" gives
                // five parts; parts[2] and parts[3] are "central" and "a", so the queue becomes
                // "amq.client.centrala". Names with fewer than five parts are sent unchanged.
                var parts = queue.Split(new string[1] { "." }, StringSplitOptions.RemoveEmptyEntries);
                if (parts.Length >= 5)
                {
                    queue = "amq.client." + parts[2] + parts[3];
                }
            }

            // The single message is wrapped in an array because the helper sends a batch in one
            // transaction; the broker is always addressed on localhost.
            prod = ActiveMQUtil.SendTransactedMessages(new IntegrationMessage[] { message }, queue, OPGSettings.AMQPort, "localhost", expireTime);

            if (message.MsgContext != null)
            {
                OPGServiceSettings.OPGServiceLogger.LogOpg(Core.Diagnostics.Log.Level.InternalDebug, "Added message {1} in {2} {0}", prod, message.MsgContext.MessageID, queue);
            }
            else
            {
                OPGServiceSettings.OPGServiceLogger.LogOpg(Core.Diagnostics.Log.Level.InternalDebug, "Added message in {1} {0}", prod, queue);
            }
        }

        /// <summary>
        /// Method that will check the ActiveMQ broker status.
        /// </summary>
        public void CheckBrokerStatus()
        {
            //check AMQ installed
            if (OPGServiceSettings.ActiveMQInstalled == OPGServiceSettings.ActiveMQStatus.NotInstalled)
            {
                // This whole check runs only while the status is NotInstalled, so once any other
                // status is set, later calls do nothing.
                try
                {
                    ActiveMQUtilService amqutil = new ActiveMQUtilService(OPGServiceSettings.OPGServiceLogger);
                    if (amqutil.IsActiveMQServiceInstalled())
                    {
                        OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Installed;
                        if (amqutil.IsActiveMQServiceStopped())
                        {
                            OPGSettings.Logger.Log("ActiveMQ stopped, trying to start");
                            OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Stopped;
                            amqutil.StartActiveMQService();
                        }

                        // Stopped is checked again after the start request, because the service
                        // may not have left the stopped state yet.
                        if (!amqutil.IsActiveMQServiceStopped() && amqutil.IsActiveMQServiceRunning())
                        {
                            // This waits with no upper limit; if the service reports running but
                            // never started, the calling thread stays here.
                            while (!amqutil.IsActiveMQServiceStarted())
                            {
                                Thread.Sleep(new TimeSpan(0, 0, 1));
                            }
                            OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Started;
                            OPGSettings.Logger.Log("ActiveMQ started");
                        }
                    }
                    else
                    {
                        // Resetting the flag marks the queue consumers as not started so they are
                        // set up again once the service is present.
                        OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.NotInstalled;
                        OPGSettings.ToMRAMQueueAndConsumersStarted = false;
                        throw new IPPException("343", "ActiveMQ Message Queuing service is not installed on this machine.");
                    }
                }
                catch (IPPException)
                {
                    // Errors already in the gateway's type, such as code 343 above, go to the
                    // caller unchanged.
                    throw;
                }
                catch (Exception exc)
                {
                    // Any other error only sets the status to Unknown and is logged; it is not
                    // rethrown, and later calls skip the check because the status is no longer
                    // NotInstalled.
                    OPGServiceSettings.ActiveMQInstalled = OPGServiceSettings.ActiveMQStatus.Unknown;
                    OPGSettings.Logger.Log(String.Format("Error CheckAMQInstalled: {0}", exc));
                }
            }
        }

        /// <summary>
        /// Method that checks whether the queue is in the form of an ActiveMQ queue
        /// </summary>
        /// <param name="queue">The queue to check</param>
        /// <returns>true if queue contains amq.client. at the beginning, otherwise false</returns>
        public bool CheckQueueName(String queue)
        {
            if (queue.StartsWith("amq.client."))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Method that checks whether the request refers to an ActiveMQ queue
        /// </summary>
        /// <param name="request">The request to check</param>
        /// <returns>true if request contains amq.client., otherwise false</returns>
        public bool CheckBrokerInRequest(String request)
        {
        	// Matches the prefix anywhere in the request, not only at its start.
        	if (request.Contains("amq.client."))
        	{
        		return true;
        	}
        	
        	return false;
        }
        
        /// <summary>
        /// Gets the ActiveMQ exception type
        /// </summary>
        /// <returns>The ActiveMQ exception type</returns>
        public Type SpecificExceptionType()
        {
            return typeof(NMSException);
        }

        /// <summary>
        /// Method used to create a IPPexception with specific error code for the ActiveMQ exceptions
        /// </summary>
        /// <param name="ex">The inner exception (of type Exception)</param>
        /// <returns>The newly created ActiveMQ IPPException</returns>
        public IPPException FormIppException(Exception ex)
        {
            // The full exception text, including the stack trace, is passed as details under fixed
            // code 345.
            return new IPPException("345", "ActiveMQ error. Please see ExceptionDetails for more information.", ex.ToString());
        }
    }
}
