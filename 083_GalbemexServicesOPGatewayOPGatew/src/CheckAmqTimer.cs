/*
 * Runs on a timer to check the ActiveMQ Windows service and to attach queue consumers once the
 * broker can be used. CheckAMQServiceAndTryStart queries the service, tries to start it when it is
 * stopped, and records the result in the shared OpgServiceSettings.ActiveMQInstalled status.
 * TryListenToAMQQueue then reads that status together with the shared
 * ToMRAMQueueAndConsumersStarted flag, and creates the consumers one time only. When the service
 * is reported as not installed, the flag is cleared and the consumer list is emptied, so consumers
 * are created again on a later tick. BeforeStartTimer runs the same work once before the timer
 * starts, and DisableTimer stops the consumers.
 */
using System;
using System.Threading;
using Galbemex.Core.Diagnostics;
using Log = Galbemex.Core.Diagnostics.Log;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.OPGateway.OPGatewayService;

using System.Collections.Generic;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    public class CheckAmqTimer : OpgTimerBase
    {
        /// <summary>
        /// Queries and starts the ActiveMQ service. It is created once in the constructor with the
        /// service logger and is reused on every tick.
        /// </summary>
        private readonly ActiveMQUtilService m_activeMQService;

        /// <summary>
        /// Holds every consumer created by ListenToAMQSendQueue, so that DisableTimer can stop
        /// them. It is emptied when the service is found not to be installed.
        /// </summary>
        private readonly List<AmqConsumer> m_consumers = new List<AmqConsumer>();

        public CheckAmqTimer()
        {
            this.TimerName = this.GetType().Name;
            m_activeMQService = new ActiveMQUtilService(OpgServiceSettings.OPGServiceLogger);
        }

        /// <summary>
        /// The status check must run first, because TryListenToAMQQueue decides from the status it
        /// leaves behind.
        /// </summary>
        public override System.Threading.Tasks.Task ExecuteTask()
        {
            #region check AMQ service status and try to start it if needed

            try
            {
                CheckAMQServiceAndTryStart();
            }
            catch (Exception ex)
            {
                // Unknown is neither NotInstalled nor Stopped, so after a failed check
                // TryListenToAMQQueue still tries to attach consumers.
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Unknown;
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "Check ActiveMQ status error: {0}", ex);
            }
            TryListenToAMQQueue();
            return System.Threading.Tasks.Task.CompletedTask;

            #endregion
        }

        /// <summary>
        /// Walks through installed, stopped, running and started in that order. For example, an
        /// installed but stopped service becomes Stopped, a start is requested, and the service is
        /// queried again. It ends as Started only if it then reports both running and started. If
        /// the service is not stopped but not running either, the status stays Installed.
        /// </summary>
        private void CheckAMQServiceAndTryStart()
        {
            if (m_activeMQService.IsActiveMQServiceInstalled())
            {
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Installed;
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "ActiveMQ installed");

                if (m_activeMQService.IsActiveMQServiceStopped())
                {
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Stopped;
                    OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "ActiveMQ stopped,  trying to start");
                    m_activeMQService.StartActiveMQService();
                }

                // The service is queried again instead of reusing the earlier answer, so that a
                // start requested just above is taken into account on this same tick.
                if (!m_activeMQService.IsActiveMQServiceStopped())
                {
                    if (m_activeMQService.IsActiveMQServiceRunning())
                    {
                        // Checks once per tick; until the service reports started, the status stays
                        // Stopped so consumers are not attached and the next tick checks again.
                        if (!m_activeMQService.IsActiveMQServiceStarted())
                        {
                            OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Stopped;
                            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "ActiveMQ running, not started yet");
                            return;
                        }
                        OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Started;
                        OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "ActiveMQ started");
                    }
                }
            }
            else
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "ActiveMQ not installed");
                OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.NotInstalled;
                // Clearing the flag lets TryListenToAMQQueue create a new set of consumers once
                // the service shows up again.
                OpgServiceSettings.ToMRAMQueueAndConsumersStarted = false;
                m_consumers?.Clear();
            }
        }

        private void TryListenToAMQQueue()
        {
            try
            {
                // Consumers are attached only when the status is Installed, Started or Unknown and
                // none have been attached yet. Once the flag is set, later ticks do nothing here.
                if (OpgServiceSettings.ActiveMQInstalled != OpgServiceSettings.ActiveMQStatus.NotInstalled &&
                    OpgServiceSettings.ActiveMQInstalled != OpgServiceSettings.ActiveMQStatus.Stopped &&
                    !OpgServiceSettings.ToMRAMQueueAndConsumersStarted)
                {
                    // Without credentials no consumers are created and the flag stays false, but
                    // the status is still set to Started, so the attempt is repeated on each
                    // following tick.
                    if (!OpgSettings.NoCredentials)
                    {
                        ListenToAMQSendQueue();
                        OpgServiceSettings.ToMRAMQueueAndConsumersStarted = true;
                    }
                    OpgServiceSettings.ActiveMQInstalled = OpgServiceSettings.ActiveMQStatus.Started;
                }
            }
            catch (Exception ex)
            {
                OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Warning, "TryCreateAndListenQueue error: {0}", ex);
            }
        }

        /// <summary>
        /// The timer is never asked to stop by its own condition.
        /// </summary>
        public override bool ContinueCondition() => true;
        public override System.Threading.Tasks.Task BeforeStartTimer() => ExecuteTask();

        /// <summary>
        /// Start listening to ActiveMQ
        /// </summary>
        private void ListenToAMQSendQueue()
        {
            // Adds ToMRQueueNoListeners consumers, each started at once on the same port and
            // queue. A count of zero adds none, yet the caller still marks the consumers as
            // started.
            for (int i = 0; i < OpgSettings.ToMRQueueNoListeners; i++) m_consumers.Add(ListenToAMQQueue());
            OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Trace, "Started listening to {0} with {1} listeners", OpgServiceSettings.ToAMQMRQueue, OpgSettings.ToMRQueueNoListeners);
        }

        private static AmqConsumer ListenToAMQQueue()
        {
            var queueListener = new AmqConsumer(OpgServiceSettings.AMQPort, OpgServiceSettings.ToAMQMRQueue);

            queueListener.Start();

            return queueListener;
        }

        /// <summary>
        /// Stops the consumers only when the service currently reports installed and started and
        /// the consumers were marked as started. Any exception is logged at error level and is not
        /// rethrown.
        /// </summary>
        public void DisableTimer()
        {
            try
            {
                if (m_activeMQService.IsActiveMQServiceInstalled() && m_activeMQService.IsActiveMQServiceStarted())
                {
                    if (OpgServiceSettings.ToMRAMQueueAndConsumersStarted)
                    {
                        foreach (var c in m_consumers)
                        {
                            c.Stop();
                        }
                    }
                }
            }
            catch (Exception ex) { OpgServiceSettings.OPGServiceLogger.LogOpg(Log.Level.Error, "{0}", ex); }
        }
    }
}
