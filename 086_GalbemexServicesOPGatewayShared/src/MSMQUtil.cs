/*
 * Wraps MSMQ work on top of System.Messaging. A static helper builds queue names, creates, opens
 * and deletes queues, sets permissions and counts messages. It also builds receive listeners and
 * sends a batch of messages in one transaction. An instance class wraps a ServiceUtilCommon bound
 * to the "MSMQ" service and reports its state as one of the MSMQState strings. ActivateMSMQ uses
 * that state to decide whether to install the feature, write the MachineQuota registry value and
 * start the service. Both classes log through a replaceable logger whose setter ignores null.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Messaging;
using System.Net;
using System.Security.Principal;
using System.Threading;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.OPGateway.Shared
{
    public static class MSMQUtil
    {
        /// <summary>
        /// Static, so one logger is shared by every caller in the process; replacing it changes
        /// logging for all static helpers at once.
        /// </summary>
        private static IBasicLibLogger m_logger = new DefaultIBasicLibLogger();

        public static IBasicLibLogger Logger
        {
            get => m_logger;
            // A null assignment is ignored, so Logger never yields null and the methods below can
            // call Log without checks.
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        /// <summary>
        /// Passes the queue's FormatName, not its Path, to MSMQSecurity together with the SID.
        /// </summary>
        public static MQQUEUEACCESSMASK GetQueuePermissionForUser(MessageQueue queue, SecurityIdentifier userSid)
        {
            return MSMQSecurity.GetAccessMask(queue.FormatName, userSid);
        }

        /// <summary>
        /// "." means the local machine, so "orders" becomes ".\private$\orders". This is a path
        /// name of the kind MessageQueue.Create and Exists take, unlike the "FormatName:Direct="
        /// strings built below.
        /// </summary>
        public static string FormatLocalMachineQueueName(string queueName)
        {
            var newName = @".\private$\" + queueName;
            Logger.Log(LogLevel.Verbose, "Formatted queue " + newName);
            return newName;
        }

        public static string FormatQueueNameByIP(IPAddress opgIP, string queueName)
        {
            var newName = string.Format(@"FormatName:Direct=TCP:{0}\private$\{1}", opgIP, queueName);
            Logger.Log(LogLevel.Verbose, "Formatted queue " + newName);
            return newName;
        }

        public static string FormatQueueNameByOS(string opgMachineName, string queueName)
        {
            // Same shape as the TCP form but resolved by machine name; a null machine name
            // concatenates as empty text.
            var newName = @"FormatName:Direct=OS:" + opgMachineName + @"\private$\" + queueName;
            Logger.Log(LogLevel.Verbose, "Formatted queue " + newName);
            return newName;
        }

        /// <summary>
        /// Set permission of a queue for specific trustee
        /// </summary>
        public static void SetPermissionToQueue(MessageQueue messageQueue, SecurityIdentifier securityIdentifier, MessageQueueAccessRights messageQueueAccessRights, AccessControlEntryType accessControlEntryType)
        {
            // SetPermissions takes an account name, so the SID is translated to its NTAccount form
            // first; Translate throws IdentityNotMappedException when the SID maps to no account.
            var reference = securityIdentifier.Translate(typeof(NTAccount)).Value;
            messageQueue.SetPermissions(reference, messageQueueAccessRights, accessControlEntryType);
            Logger.Log(LogLevel.Verbose, "Set permission for queue " + messageQueue.FormatName);
        }

        /// <summary>
        /// check if exist messages in queue
        /// </summary>
        public static bool CheckExistMessagesInQueue(MessageQueue messageQueue)
        {
            // A zero timeout makes MoveNext return at once. It is true only if at least one
            // message is present right now, and enumerating does not remove anything.
            return messageQueue.GetMessageEnumerator2().MoveNext(new TimeSpan(0, 0, 0));
        }

        public static string CheckNoMessagesInQueue(string queueName)
        {
            try
            {
                // The counter instance is "<host>\<queueName>" in the "MSMQ Queue" category, so
                // queueName must match how the counter names the queue.
                var performanceCounter = new PerformanceCounter("MSMQ Queue", "Messages in Queue", ServiceUtil.GetHostName() + @"\" + queueName);
                // NextValue returns a float; Convert.ToInt32 rounds it to the nearest integer
                // before it becomes text.
                var nextValue = Convert.ToInt32(performanceCounter.NextValue()).ToString();
                Logger.Log(LogLevel.Verbose, "Queue contains " + nextValue + " messages");
                return nextValue;
            }
            catch (Exception ex)
            {
                // Any failure is only logged, and the method falls through to return "0", so an
                // empty queue and a failed read look the same to the caller.
                Logger.Log(LogLevel.Error, string.Format("Getting no of MSMQ messages error: {0}", ex));
            }
            return "0";
        }

        public static bool CheckQueueExist(string queuePath)
        {
            return MessageQueue.Exists(queuePath);
        }

        public static void DeleteQueue(string queuePath)
        {
            // The log line runs only if Delete returned without throwing.
            MessageQueue.Delete(queuePath);
            Logger.Log(LogLevel.Verbose, "Deleted queue " + queuePath);
        }

        public static MessageQueue CreateQueue(string queuePath, bool isTransactional)
        {
            // An existing queue is opened as it is, and isTransactional is then not used, so the
            // returned queue may differ from the requested transactional setting.
            if (CheckQueueExist(queuePath))
            {
                Logger.Log(LogLevel.Verbose, "Queue " + queuePath + " exists, returning the queue");
                return new MessageQueue(queuePath);
            }
            Logger.Log(LogLevel.Verbose, "Queue " + queuePath + " doesn't exist, creating it");
            return MessageQueue.Create(queuePath, isTransactional);
        }

        public static MessageQueue[] CreateListeners<T>(string queuePath, int count)
        {
            var list = new List<MessageQueue>();
            // Counts of zero or below are raised to one, so 0 gives one listener and 3 gives
            // three.
            var num = count <= 0 ? 1 : count;
            for (var i = 0; i < num; i++)
            {
                // Each listener is a separate receive-only MessageQueue whose XmlMessageFormatter
                // is set to deserialize bodies as T.
                var item = new MessageQueue(queuePath, QueueAccessMode.Receive)
                {
                    Formatter = new XmlMessageFormatter(new[] {
            typeof(T)})
                };
                // SetAll makes received messages carry every message property instead of the
                // default subset.
                item.MessageReadPropertyFilter.SetAll();
                list.Add(item);
            }
            Logger.Log(LogLevel.Verbose, $"Created {num} listeners for {queuePath}");
            return list.ToArray();
        }

        /// <summary>
        /// label is indexed with the same i as integrationMessage, so it must be at least as long;
        /// a shorter array throws inside the try and aborts the whole batch.
        /// </summary>
        public static string[] SendTransactedMessages<T>(T[] integrationMessage, string[] label, string queueFormat, double milisExpire)
        {
            string[] ids;

            using (var messageQueueTransaction = new MessageQueueTransaction())
            {
                using (var messageQueue = new MessageQueue(queueFormat))
                {
                    Logger.Log(LogLevel.Debug, "Initiating send for " + queueFormat);
                    // The transaction begins before the first Send, and every message is sent
                    // under it, so the batch is committed or aborted as one unit.
                    messageQueueTransaction.Begin();
                    try
                    {
                        ids = new string[integrationMessage.Length];
                        for (var i = 0; i < integrationMessage.Length; i++)
                        {
                            using (var message = new Message(integrationMessage[i]))
                            {
                                // Recoverable messages are stored on disk rather than in memory
                                // only.
                                message.Recoverable = true;
                                // A value of exactly zero leaves TimeToBeReceived at its default;
                                // any other value, e.g. 30000, sets a 30-second limit for the
                                // message to reach its receiver.
                                if (Math.Abs(milisExpire) > 0.0)
                                {
                                    message.TimeToBeReceived = TimeSpan.FromMilliseconds(milisExpire);
                                    Logger.Log(LogLevel.Debug, $"Set expire {milisExpire} for message {label[i]} ");
                                }

                                if (!string.IsNullOrEmpty(label[i]))
                                {
                                    message.Label = label[i];
                                }

                                messageQueue.Send(message, messageQueueTransaction);
                                // Id is read after Send, so ids[i] holds the identifier MSMQ gave
                                // message i, and ids keeps the input order.
                                ids[i] = message.Id;
                                Logger.Log(LogLevel.Verbose, "Sent message " + label[i] + " with MSMQID: " + message.Id + " in " + queueFormat);
                            }
                        }
                        messageQueueTransaction.Commit();
                        Logger.Log(LogLevel.Verbose, "Session commited. Messages sent OK");
                    }
                    catch (Exception ex)
                    {
                        // Any exception aborts the transaction so none of the batch is committed,
                        // then is rethrown with its original stack.
                        Logger.Log(LogLevel.Error, "Error while sending the messages, rollingback the commit", ex);
                        messageQueueTransaction.Abort();
                        throw;
                    }
                }
            }
            return ids;
        }
    }

    public class MSMQUtilService
    {
        /// <summary>
        /// Starts with a default logger; the constructors that take a logger replace it before
        /// ServiceUtilCommon is built.
        /// </summary>
        private IBasicLibLogger m_logger = new DefaultIBasicLibLogger();
        private readonly ServiceUtilCommon m_serviceUtil;
        /// <summary>
        /// "." stands for the local machine and is what GetPrivateQueues uses unless a constructor
        /// sets another name.
        /// </summary>
        private readonly string m_machineName = ".";

        public IBasicLibLogger Logger
        {
            get => m_logger;
            set
            {
                if (value != null)
                {
                    m_logger = value;
                }
            }
        }

        public MSMQUtilService()
        {
            // ServiceUtilCommon gets the logger current at construction; assigning Logger later
            // does not reach it.
            m_serviceUtil = new ServiceUtilCommon("MSMQ") { Logger = Logger };
        }

        public MSMQUtilService(string machineName)
        {
            m_machineName = machineName;
            m_serviceUtil = new ServiceUtilCommon(machineName, "MSMQ") { Logger = Logger };
        }


        public MSMQUtilService(IBasicLibLogger libLogger)
        {
            Logger = libLogger;
            m_serviceUtil = new ServiceUtilCommon("MSMQ") { Logger = Logger };
        }

        public MSMQUtilService(string machineName, IBasicLibLogger libLogger)
        {
            m_machineName = machineName;
            Logger = libLogger;
            m_serviceUtil = new ServiceUtilCommon(machineName, "MSMQ") { Logger = Logger };
        }

        public bool IsMSMQServiceInstalled()
        {
            return m_serviceUtil.IsServiceInstalled();
        }

        public bool IsMSMQServiceStopped()
        {
            return m_serviceUtil.IsServiceStopped();
        }

        public bool IsMSMQServiceRunning()
        {
            return m_serviceUtil.IsServiceRunning();
        }

        public bool IsMSMQServiceStarted()
        {
            return m_serviceUtil.IsServiceStarted();
        }

        public System.ServiceProcess.ServiceController GetMSMQService()
        {
            return m_serviceUtil.GetService();
        }

        public void StartMSMQService()
        {
            m_serviceUtil.StartService();
        }

        public void StopMSMQService()
        {
            m_serviceUtil.StopService();
        }

        /// <summary>
        /// Returns the exit code of the installer process; each branch of the switch sets it.
        /// </summary>
        public int InstallMSMQForWindows()
        {
            var exitCode = 0;

            // OSUtil.Name picks the exact-match cases; the default case checks OSUtil.OSName()
            // instead.
            var osname = OSUtil.Name;
            Logger.Log(LogLevel.Verbose, "OS: " + osname);
            switch (osname)
            {
                case "Windows Vista":
                case "Windows 7":
                    Logger.Log(LogLevel.Verbose, "Run: ocsetup.exe MSMQ-Container;MSMQ-Server /passive");
                    exitCode = ProcessUtil.RunProcessCommandWaitForExit("ocsetup.exe", @"MSMQ-Container;MSMQ-Server /passive");
                    break;
                case "Windows Server 2008":
                case "Windows Server 2008 R2":
                    Logger.Log(LogLevel.Verbose, "Run: ocsetup.exe MSMQ-Server /passive");
                    exitCode = ProcessUtil.RunProcessCommandWaitForExit("ocsetup.exe", @"MSMQ-Server /passive");
                    break;
                default:
                    // The spaces around "Server" make this a word match within the OS name string.
                    if (OSUtil.OSName().Contains(" Server "))
                    {
                        var windirPath = Environment.GetEnvironmentVariable("windir");
                        // Under WOW64 a 32-bit process sees sysnative as the real 64-bit System32.
                        // When that folder is absent, the plain System32 cmd.exe is used.
                        var filename = System.IO.Path.Combine(windirPath, @"sysnative\cmd.exe");
                        if (!System.IO.File.Exists(filename))
                            filename = System.IO.Path.Combine(windirPath, @"System32\cmd.exe");
                        var prompt = "/c " + System.IO.Path.Combine(windirPath, @"System32\WindowsPowerShell\v1.0\powershell.exe") + " -ImportSystemModules Add-WindowsFeature MSMQ-Server";
                        Logger.Log(LogLevel.Verbose, "Run: " + filename + " " + prompt);
                        exitCode = ProcessUtil.RunProcessCommandWaitForExit(filename, prompt);

                    }
                    else
                    {
                        Logger.Log(LogLevel.Verbose, "Run: fondue.exe /enable-feature:MSMQ-Server /hide-ux:all");
                        exitCode = ProcessUtil.RunProcessCommandWaitForExit("fondue.exe", "/enable-feature:MSMQ-Server /hide-ux:all");
                    }
                    break;
            }
            return exitCode;
        }

        /// <summary>
        /// CheckMSMQ returns these strings, and ActivateMSMQ compares against the same text with
        /// literals and constants.
        /// </summary>
        public struct MSMQState
        {
            public const string UNKNOWN = "Unknown";
            public const string INSTALLED = "Installed";
            public const string NOT_INSTALLED = "NotInstalled";
            public const string STARTED = "Started";
            public const string STOPPED = "Stopped";
        }

        /// <summary>
        /// Returns STARTED, STOPPED, NOT_INSTALLED or UNKNOWN; INSTALLED is not among them.
        /// </summary>
        public string CheckMSMQ()
        {
            string msmqState;
            try
            {
                if (IsMSMQServiceInstalled())
                {
                    msmqState = IsMSMQServiceRunning() ? MSMQUtilService.MSMQState.STARTED : MSMQUtilService.MSMQState.STOPPED;
                }
                else
                {
                    msmqState = MSMQUtilService.MSMQState.NOT_INSTALLED;
                }
            }
            catch (Exception ex)
            {
                // Errors here go to Trace rather than Logger, and the caller only sees UNKNOWN.
                msmqState = MSMQUtilService.MSMQState.UNKNOWN;
                Trace.WriteLine(ex);
            }
            return msmqState;
        }

        public void ActivateMSMQ()
        {
            var msmqState = CheckMSMQ();
            Logger.Log(LogLevel.Verbose, "MSMQ state: " + msmqState);
            // UNKNOWN matches none of the branches, so nothing is done in that case.
            if (msmqState == "NotInstalled")
            {
                var exitCodeInstallMSMQForWindows = InstallMSMQForWindows();
                Logger.Log(LogLevel.Verbose, $"Exit code InstallMSMQForWindows: {exitCodeInstallMSMQForWindows}");
                // Waits five seconds after the installer exits before reading the service state
                // again.
                Thread.Sleep(new TimeSpan(0, 0, 5));
                var newMSMQSTate = CheckMSMQ();
                Logger.Log(LogLevel.Verbose, "MSMQ state after install: " + newMSMQSTate);
                // If the state is still NotInstalled or Unknown after installing, no case matches
                // and the method ends.
                switch (newMSMQSTate)
                {
                    case MSMQUtilService.MSMQState.STARTED:
                        // The registry value is written while the service is stopped, and the
                        // service is started only afterwards.
                        StopMSMQService();
                        RemoveMSMQLimit();
                        StartMSMQService();
                        break;
                    case MSMQUtilService.MSMQState.STOPPED:
                        RemoveMSMQLimit();
                        StartMSMQService();
                        break;
                }
            }
            else if (msmqState == "Stopped")
            {
                RemoveMSMQLimit();
                StartMSMQService();
            }
            else if (msmqState == "Started")
            {
                RemoveMSMQLimit();
            }
        }

        private void RemoveMSMQLimit()
        {
            try
            {
                // Errors from the registry write are logged and swallowed, so ActivateMSMQ still
                // goes on to start the service.
                var registry = new ModifyRegistry();
                registry.SubKey = @"SOFTWARE\Microsoft\MSMQ\Parameters\MachineCache";
                registry.Write("MachineQuota", -1);
                Logger.Log(LogLevel.Verbose, "MSMQ set MachineQuota -1");
            }
            catch (Exception ex)
            {
                Logger.Log(LogLevel.Error, "Error MSMQ set MachineQuota:", ex);
            }
        }

        public MessageQueue[] GetPrivateQueues()
        {
            // Lists private queues on the machine chosen at construction, "." when none was given.
            return MessageQueue.GetPrivateQueuesByMachine(m_machineName);
        }
    }
}
