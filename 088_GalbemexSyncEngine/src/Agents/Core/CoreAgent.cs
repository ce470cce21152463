/*
 * Receives messages from two queues, one fed by the client and one by the external side, and runs
 * each as a command. Each message is handled while holding a per-company lock from the scheduler,
 * so work for one company is serialized across both queues while different companies may proceed
 * in parallel. Start creates the cache cleanup and both listeners; Stop or Dispose tears them
 * down. After every message the entity and record persistences are flushed for that company.
 * Non-trace client messages also trigger an end-of-operation message on the external queue.
 */
using System;
using System.Security.Principal;

using Galbemex.SyncEngine.Agents.Core.Caching;
using Galbemex.SyncEngine.Agents.Core.Commands.Client;
using Galbemex.SyncEngine.Agents.Core.Commands.External;
using Galbemex.SyncEngine.Changesets;
using Galbemex.SyncEngine.Host.Data;
using Galbemex.SyncEngine.Misc.Logging;
using Galbemex.SyncEngine.Queues;
using Galbemex.SyncEngine.Misc.Util;

namespace Galbemex.SyncEngine.Agents.Core
{
    internal sealed class CoreAgent : IDisposable
    {
        private static readonly string s_name = String.Format("[{0}]", typeof(CoreAgent).Name);

        private readonly ServiceIdentifier m_serviceIdentifier;
        private readonly CoreAgentScheduler m_coreAgentScheduler;
        private readonly CoreContext m_coreContext;

        private CacheCleanup m_cacheCleanup;
        private QueueListenerWrapper<Message> m_clientListener;
        private QueueListenerWrapper<ExternalMessage> m_externalListener;

        public CoreAgent(CoreContext coreContext)
        {
            LogService.Information(coreContext.ServiceIdentifier, "{0} CTOR(...)", s_name);

            m_serviceIdentifier = coreContext.ServiceIdentifier;
            m_coreAgentScheduler = new CoreAgentScheduler();
            m_coreContext = coreContext;
        }

        /// <summary>
        /// Messages reach the two handlers only through the listeners created here, so nothing is
        /// processed before Start is called.
        /// </summary>
        public void Start()
        {
            m_cacheCleanup = new CacheCleanup(m_coreContext.ServiceIdentifier, m_coreContext.BinaryPersistence);
            m_clientListener = new QueueListenerWrapper<Changesets.Message>(m_coreContext.ServiceIdentifier, m_coreContext.QueueClientToCore, MessageHandler, m_coreContext.TreatAlsoPeekedMessages, 1);
            m_externalListener = new QueueListenerWrapper<ExternalMessage>(m_coreContext.ServiceIdentifier, m_coreContext.QueueExternalToCore, ExternalMessageHandler, m_coreContext.TreatAlsoPeekedMessages, 1);
        }

        /// <summary>
        /// Each resource is disposed and its field cleared, so calling Stop a second time, or
        /// before Start, does nothing.
        /// </summary>
        public void Stop()
        {
            if (m_cacheCleanup != null)
            {
                m_cacheCleanup.Dispose();
                m_cacheCleanup = null;
            }

            if (m_clientListener != null)
            {
                m_clientListener.Dispose();
                m_clientListener = null;
            }

            if (m_externalListener != null)
            {
                m_externalListener.Dispose();
                m_externalListener = null;
            }
        }

        public void Dispose()
        {
            Stop();
        }

        /// <summary>
        /// Returns true both on success and after a command exception; failures are reported
        /// through the log and a "Failed" notification to the client instead.
        /// </summary>
        public bool MessageHandler(Message message)
        {
            // A second message for the same company, from either queue, waits here until this one
            // has finished, including the flush and end-of-operation steps in finally.
            using (m_coreAgentScheduler.Lock(message.Company))
            {
                LogService.Information(m_coreContext.ServiceIdentifier, message.OperationId, "{0} -->> From Client <<--", s_name);

                try
                {
                    //Always a new command is created and execute is called
                    var command = ClientTransformer.Transform(message, m_coreContext);

                    LogService.Information(m_coreContext.ServiceIdentifier, message.OperationId, "{0} Preparing to execute command under user : {1}", s_name, WindowsIdentity.GetCurrent().Name);

                    var notification = command.Execute();

                    LogService.Information(m_coreContext.ServiceIdentifier, message.OperationId, notification.ToString());

                    // A non-trace message whose command returns "Success" is notified, while one
                    // returning "SuccessInCore" is only logged; trace messages are never notified
                    // here.
                    if (message.ChangeType != ChangeType.Trace && notification.NotificationData.Code != "SuccessInCore")
                        m_coreContext.Notify.Notify(message.Company, notification);  //Don't send double notification, +fixed HO-2853
                    return true;
                }
                catch (Exception e)
                {
                    LogService.Error(m_coreContext.ServiceIdentifier, message.OperationId, "{0} Command exception occured: {1}", s_name, e);
                    var notification = new Notification()
                    {
                        OperationId = message.OperationId.ToString(),
                        NotificationData = new NotificationData()
                        {
                            Code = "Failed",
                            Description = e.ToString()
                        }
                    };

                    // Sending the failure notice has its own guard, so a notifier failure is
                    // logged and the finally block still flushes and ends the operation.
                    try
                    {
                        m_coreContext.Notify.Notify(message.Company, notification);
                    }
                    catch (Exception ex)
                    {
                        LogService.Error(m_coreContext.ServiceIdentifier, message.OperationId, "{0} Notify exception occured: {1}", s_name, ex);
                    }
                }
                finally
                {
                    // Flushing and sending the end-of-operation message each have their own try,
                    // so a flush failure does not keep the external side from learning the
                    // operation ended.
                    try
                    {
                        m_coreContext.EntityPersistence.Flush(message.Company);
                        m_coreContext.EntityRecordPersistence.Flush(message.Company);
                    }
                    catch (Exception e)
                    {
                        LogService.Error(m_coreContext.ServiceIdentifier, message.OperationId, "{0} Flush exception occured: {1}", s_name, e);
                    }
                    try
                    {
                        if (message.ChangeType != ChangeType.Trace)    // HO-5541
                        {
                            // The end-of-operation message carries only the operation id, company
                            // and flag; restore operations are marked with the "master.restore"
                            // protocol type, and others leave it unset.
                            var externalMessage = new ExternalMessage() { OperationId = message.OperationId, Company = message.Company, IsEndOfOperation = true };
                            if (message.ChangeType == ChangeType.Restore)
                            {
                                externalMessage.ProtocolType = "master.restore";
                            }
                            m_coreContext.ExternalMessageSender.Send(externalMessage);
                        }
                    }
                    catch (Exception e)
                    {
                        LogService.Error(m_coreContext.ServiceIdentifier, message.OperationId, "{0} SendEndOfOperation exception occured: {1}", s_name, e);
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Passes straight to the record persistence without taking the company lock that the
        /// handlers use.
        /// </summary>
        internal void UpdateRestoreStatusForAll(Company company, SyncEngineRestoreStatus status)
        {
            m_coreContext.EntityRecordPersistence.UpdateRestoreStatusForAll(company, status);
        }

        /// <summary>
        /// Mirrors MessageHandler for messages from the external side, but produces no notification
        /// and no end-of-operation message. A null command from the transformer is logged as
        /// rejected, and an exception is only logged. Returns true in both cases.
        /// </summary>
        private bool ExternalMessageHandler(ExternalMessage message)
        {
            //Always a new command is created and execute is called
            using (m_coreAgentScheduler.Lock(message.Company))
            {
                Guid operationId = message.OperationId;
                LogService.Information(m_coreContext.ServiceIdentifier, operationId, "{0} -->> From External <<--", s_name);

                try
                {
                    var command = ExternalTransformer.Transform(message, m_coreContext);
                    if (command != null)
                        command.Execute();
                    else
                        LogService.Warning(m_coreContext.ServiceIdentifier, operationId, "{0} Rejected: {1}", s_name, message);
                    return true;
                }
                catch (Exception e)
                {
                    LogService.Error(m_coreContext.ServiceIdentifier, operationId, "{0} Command exception occured {1}", s_name, e);
                }
                finally
                {
                    // Runs under the company lock even after an exception, so whatever the command
                    // left pending is flushed before the next message for this company starts.
                    try
                    {
                        m_coreContext.EntityPersistence.Flush(message.Company);
                        m_coreContext.EntityRecordPersistence.Flush(message.Company);
                    }
                    catch (Exception e)
                    {
                        LogService.Error(m_coreContext.ServiceIdentifier, operationId, "{0} Flush exception occured: {1}", s_name, e);
                    }
                }
            }

            return true;
        }


        internal SyncEngineRestoreStatus ReadSyncEngineRestoreStatus(Company company, Guid operationId)
        {
            return m_coreContext.EntityRecordPersistence.ReadRestoreStatus(company, operationId);
        }
    }
}
