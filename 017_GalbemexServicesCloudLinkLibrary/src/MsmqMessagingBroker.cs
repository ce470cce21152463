/*
 * Implements IMessagingBroker on top of MSMQ. Queue names are normalised and messages sent as
 * transacted messages through MSMQUtil. Broker state lives in the static
 * OpgSettings.MSMQInstalled: CheckBrokerStatus fills it in and TryStartMSMQ updates it while
 * starting the service. CreateQueue grants a fixed set of accounts their rights, and each grant
 * fails on its own and is logged. The other members let callers recognise MSMQ queue names, spot
 * MessageQueueException, and wrap errors as IPPException 337.
 */
using System;
using System.Messaging;
using System.Security.Principal;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
    /// <summary>
    /// MsmqMessagingBroker wrapper
    /// </summary>
    public class MsmqMessagingBroker : IMessagingBroker
    {
        /// <summary>
        /// Put transacted message in local queue
        /// </summary>
        /// <param name="queue">queue name</param>
        /// <param name="message">message to put in queue</param>
        /// <param name="expireTime">expire after</param>
        public void SendMessageInOPQueue(string queue, IntegrationMessage message, double expireTime)
        {
            // Doubled backslashes collapse to single ones, so the text .\\private$\\orders becomes
            // .\private$\orders.
            var queueName = queue.Replace("\\\\", "\\");

            // Names that start with msmq.central. (in any case) are rebuilt from their
            // dot-separated parts, and the backslash cleanup above is discarded for them.
            if (queue.ToUpperInvariant().StartsWith("MSMQ.CENTRAL.", StringComparison.InvariantCultureIgnoreCase))
            {
                // For example, msmq.central.a.b.q splits into five parts: customPath becomes
                // "centrala", and part "b" goes to FormatQueueNameByOS. With exactly four parts
                // the result is .\private$\centrala. With fewer than four, customPath stays empty
                // and the name is just .\private$\.
                var queueNameInArray = queue.Split(new[] { "." }, StringSplitOptions.RemoveEmptyEntries);
                var customPath = string.Empty;

                if (queueNameInArray.Length >= 4)
                {
                    customPath = queueNameInArray[1] + queueNameInArray[2];
                }

                if (queueNameInArray.Length >= 5)
                {
                    queueName = MSMQUtil.FormatQueueNameByOS(queueNameInArray[3], customPath);
                }
                else
                {
                    queueName = ".\\private$\\" + customPath;
                }
            }
            // With a message context, its MessageID goes with the message and appears in the log.
            // Without one, an empty id is passed, and only the first returned id is logged.
            if (message.MsgContext != null)
            {
                var allMessageIds = MSMQUtil.SendTransactedMessages(new[] { message }, new[] { message.MsgContext.MessageID }, queueName, expireTime);
                OpgSettings.Logger.Log(LogLevel.Debug, string.Format("Added message {1} in {2} {0}", allMessageIds[0], message.MsgContext.MessageID, queueName));
            }
            else
            {
                var allMessageIds = MSMQUtil.SendTransactedMessages(new[] { message }, new[] { string.Empty }, queueName, expireTime);
                OpgSettings.Logger.Log(LogLevel.Debug, string.Format("Added message in {1} {0}", allMessageIds[0], queueName));
            }

        }

        /// <summary>
        /// Check if MSMQ is installed and is running
        /// </summary>
        public void CheckBrokerStatus()
        {
            // The check runs only while the status is NotInstalled. Installed, Stopped, Started
            // and Unknown all return at once, so after an unexpected error sets Unknown, later
            // calls skip the check.
            if (OpgSettings.MSMQInstalled != OpgSettings.MSMQStatus.NotInstalled)
                return;

            try
            {
                var msmqUtilServ = new MSMQUtilService(OpgSettings.Logger);

                if (msmqUtilServ.IsMSMQServiceInstalled())
                {
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Installed;
                    TryStartMSMQ(msmqUtilServ);
                }
                else
                {
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.NotInstalled;
                    OpgSettings.ToMRQueueAndListenersStarted = false;
                    // The status stays NotInstalled here, so the next call repeats the check and
                    // throws again until the service appears.
                    throw new IPPException("339", "Message Queuing service is not installed on this machine.");
                }
            }
            catch (IPPException)
            {
                // Error 339 is rethrown to the caller, whereas any other exception is swallowed
                // after setting Unknown and logging.
                throw;
            }
            catch (Exception ex)
            {
                OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Unknown;
                OpgSettings.Logger.Log(LogLevel.Error, string.Format("Error CheckMsmqInstalled: {0}", ex));
            }
        }

        /// <summary>
        /// Try start MSMQ service
        /// </summary>
        /// <param name="msmqUtilServ">msmqUtilServ</param>
        private static void TryStartMSMQ(MSMQUtilService msmqUtilServ)
        {
            // A stopped service is marked Stopped and a start is requested, and the status remains
            // Stopped if the start does not take.
            if (msmqUtilServ.IsMSMQServiceStopped())
            {
                OpgSettings.Logger.Log(LogLevel.Info, "MSMQ stopped, trying to start");
                OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Stopped;
                msmqUtilServ.StartMSMQService();
            }
            // If the service is still stopped or not running, the method returns, leaving the
            // status Installed or Stopped.
            if (msmqUtilServ.IsMSMQServiceStopped() || !msmqUtilServ.IsMSMQServiceRunning())
                return;
            // This polls once a second with no limit, blocking the calling thread until the
            // service reports started.
            while (!msmqUtilServ.IsMSMQServiceStarted())
            {
                System.Threading.Thread.Sleep(new TimeSpan(0, 0, 1));
            }
            OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Started;
            OpgSettings.Logger.Log(LogLevel.Info, "MSMQ started");
        }

        /// <summary>
        /// check if queueName begins with 'FormatName:Direct=', '.\private$\' or 'msmq.'
        /// </summary>
        /// <param name="queue"></param>
        /// <returns></returns>
        public bool CheckQueueName(string queue)
        {
            // This is a case-insensitive prefix test, unlike CheckBrokerInRequest, which searches
            // anywhere and is case-sensitive.
            return (queue.StartsWith("FormatName:Direct=", StringComparison.InvariantCultureIgnoreCase) ||
                    queue.StartsWith(".\\private$\\", StringComparison.InvariantCultureIgnoreCase) ||
                    queue.StartsWith("msmq.", StringComparison.InvariantCultureIgnoreCase));
        }

        /// <summary>
        /// Specific Exceptions Type
        /// </summary>
        /// <returns></returns>
        public Type SpecificExceptionType()
        {
            return typeof(MessageQueueException);
        }

        /// <summary>
        /// Specific Exceptions form IPP exception
        /// </summary>
        /// <param name="ex">exception</param>
        /// <returns></returns>
        public IPPException FormIppException(Exception ex)
        {
            // The whole exception text, stack trace included, becomes the details of error 337.
            return new IPPException("337", "Message Queuing Service error. Please see ExceptionDetails for more information.", ex.ToString());
        }

        /// <summary>
        /// Try Set permission to Queue
        /// </summary>
        /// <param name="messageQueue">message queue</param>
        /// <param name="securityIdentifier">user to set permission</param>
        /// <param name="messageQueueAccessRights">permission details</param>
        /// <param name="accessControlEntryType">access control entry type</param>
        public void TrySetPermissionToQueue(MessageQueue messageQueue, SecurityIdentifier securityIdentifier, MessageQueueAccessRights messageQueueAccessRights, AccessControlEntryType accessControlEntryType)
        {
            try
            {
                MSMQUtil.SetPermissionToQueue(messageQueue, securityIdentifier, messageQueueAccessRights, accessControlEntryType);
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.Error, string.Format("Error SetPermissionToQueue: {0}", e));
            }
        }

        /// <summary>
        /// Create queue
        /// </summary>
        /// <param name="queueName">queue name</param>
        public void CreateQueue(string queueName)
        {
            // The queue object is disposed when the grants finish, and a failure in CreateQueue
            // itself is not caught here.
            using (var messageQueue = MSMQUtil.CreateQueue(queueName, true))
            {
                // NetworkService uses Set while the other full-control accounts use Allow. Each
                // call logs and swallows its own failure, so one refused grant does not stop the
                // rest.
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.NetworkServiceSid, null), MessageQueueAccessRights.FullControl, AccessControlEntryType.Set);
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.LocalServiceSid, null), MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow);
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.LocalSystemSid, null), MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow);
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.BuiltinAdministratorsSid, null), MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow);
                // Anonymous write access is revoked on a local install and allowed otherwise,
                // while the Everyone grant on the next line is always Allow.
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.AnonymousSid, null), MessageQueueAccessRights.GenericWrite, OpgSettings.IsLocalInstall ? AccessControlEntryType.Revoke : AccessControlEntryType.Allow);
                TrySetPermissionToQueue(messageQueue, new SecurityIdentifier(WellKnownSidType.WorldSid, null), MessageQueueAccessRights.GenericWrite, AccessControlEntryType.Allow);
                try
                {
                    // The account running the process also gets full control, and an error
                    // fetching it is logged rather than thrown.
                    var wi = System.Security.Principal.WindowsIdentity.GetCurrent();
                    if (wi != null)
                    {
                        TrySetPermissionToQueue(messageQueue, wi.User, MessageQueueAccessRights.FullControl, AccessControlEntryType.Allow);
                    }
                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, string.Format("Error get user: {0}", e));
                }
            }
        }

        /// <summary>
        /// check if request contains 'FormatName:Direct=', '.\private$\' or 'msmq.'
        /// </summary>
        /// <param name="request"></param>
        /// <returns></returns>
        public bool CheckBrokerInRequest(string request)
        {
            // This is a case-sensitive substring search over the whole request text, not a prefix
            // test.
            return (request.Contains("FormatName:Direct=") || request.Contains(".\\private$\\") || request.Contains("msmq."));
        }
    }
}
