/*
 * Polls the local message queuing service on each run and records the result in
 * OpgSettings.MSMQInstalled as installed, stopped, started, not installed or unknown. It tries to
 * start a stopped service. Once the status allows, it creates ToMRQueue and starts the configured
 * number of ToMrQueueListener instances on it. The shared OpgSettings flags carry state between
 * runs, and ToMRQueueAndListenersStarted keeps later runs from starting listeners again.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class CheckMsmqTimer : OpgTimerBase
    {
        private readonly MSMQUtilService m_msmqService;
        private readonly MsmqMessagingBroker m_msmqBroker;
        /// <summary>
        /// Holds the listeners started by ListenToSendQueue so DisableTimer can stop them; emptied
        /// when the service is found not installed.
        /// </summary>
        private readonly List<ToMrQueueListener> m_listeners = new List<ToMrQueueListener>();

        public CheckMsmqTimer()
        {
            TimerName = GetType().Name;
            m_msmqService = new MSMQUtilService(OpgSettings.Logger);
            m_msmqBroker = new MsmqMessagingBroker();
        }

        public override async Task ExecuteTask()
        {
            // StartListeningToQueueIfNotStarted runs after the status check even when that check
            // threw, with the status then left as Unknown.
            await Task.Run(() =>
            {
                try
                {
                    if (m_msmqService.IsMSMQServiceInstalled())
                    {
                        OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Installed;
                        OpgSettings.Logger.Log(LogLevel.Debug, "MSMQ installed");
                        TryStartMSMQ();
                    }
                    else
                    {
                        OpgSettings.Logger.Log(LogLevel.Debug, "Error: MSMQ not installed. Please install Windows Message Queuing component");
                        OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.NotInstalled;
                        // Resetting the flag lets a later run that finds the service installed
                        // create the queue and start a fresh set of listeners.
                        OpgSettings.ToMRQueueAndListenersStarted = false;
                        m_listeners?.Clear();
                    }
                }
                catch (Exception e)
                {
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Unknown;
                    OpgSettings.Logger.Log(LogLevel.Debug, $"Check MSMQ status error: {e}");
                }

                StartListeningToQueueIfNotStarted();
            });
        }

        private void StartListeningToQueueIfNotStarted()
        {
            try
            {
                // Only Installed, Started or Unknown pass; Stopped, which TryStartMSMQ keeps until
                // the service reports started, holds off queue creation.
                if (OpgSettings.MSMQInstalled != OpgSettings.MSMQStatus.NotInstalled &&
                    OpgSettings.MSMQInstalled != OpgSettings.MSMQStatus.Stopped &&
                    !OpgSettings.ToMRQueueAndListenersStarted)
                {
                    m_msmqBroker.CreateQueue(OpgSettings.ToMRQueue);
                    OpgSettings.Logger.Log(LogLevel.Information, $"Created {OpgSettings.ToMRQueue}");
                    // Without credentials the queue is created but no listeners start and the flag
                    // stays false, so later runs repeat CreateQueue and start listeners once
                    // credentials exist.
                    if (!OpgSettings.NoCredentials)
                    {
                        ListenToSendQueue();
                        OpgSettings.ToMRQueueAndListenersStarted = true;
                    }
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Started;
                }
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.Debug, "TryCreateAndListenQueue error: ", e);
            }
        }

        /// <summary>
        /// Sets Stopped while the service is stopped or running but not started, and Started once
        /// it reports started; if it reports neither stopped nor running, the Installed status from
        /// ExecuteTask stays.
        /// </summary>
        private void TryStartMSMQ()
        {
            if (m_msmqService.IsMSMQServiceStopped())
            {
                OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Stopped;
                OpgSettings.Logger.Log(LogLevel.Debug, "MSMQ stopped,  trying to start");
                m_msmqService.StartMSMQService();
            }
            // Checked again after StartMSMQService, so the status can reach Started in the same
            // run if that start call has taken effect.
            if (!m_msmqService.IsMSMQServiceStopped() && m_msmqService.IsMSMQServiceRunning())
            {
                // Checks once per tick; until the service reports started, the status stays
                // Stopped so listeners are not started and the next tick checks again.
                if (!m_msmqService.IsMSMQServiceStarted())
                {
                    OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Stopped;
                    OpgSettings.Logger.Log(LogLevel.Debug, "MSMQ running, not started yet");
                    return;
                }
                OpgSettings.MSMQInstalled = OpgSettings.MSMQStatus.Started;
                OpgSettings.Logger.Log(LogLevel.Debug, "MSMQ started");
            }
        }

        public override bool ContinueCondition() => true;

        public override async Task BeforeStartTimer()
        {
            await ExecuteTask();
        }

        private void ListenToSendQueue()
        {
            for (uint i = 0; i < OpgSettings.ToMRQueueNoListeners; i++)
            {
                m_listeners.Add(ListenToQueue());
            }

            OpgSettings.Logger.Log(LogLevel.Information, $"Started listening to {OpgSettings.ToMRQueue} with {OpgSettings.ToMRQueueNoListeners} listeners");
        }

        private static ToMrQueueListener ListenToQueue()
        {
            // Each listener gets IntegrationMessage as its formatter type and is started before it
            // is returned.
            ToMrQueueListener result = new ToMrQueueListener(OpgSettings.ToMRQueue)
            {
                FormatterTypes = new[] { typeof(IntegrationMessage) }
            };
            result.Start();
            return result;
        }

        /// <summary>
        /// Stops the listeners only when the service is installed and started and listeners are
        /// marked started; errors are logged, not rethrown.
        /// </summary>
        public void DisableTimer()
        {
            try
            {
                if (m_msmqService.IsMSMQServiceInstalled() &&
                    m_msmqService.IsMSMQServiceStarted() &&
                    OpgSettings.ToMRQueueAndListenersStarted)
                {
                    foreach (var vmsg in m_listeners)
                    {
                        vmsg.Stop();
                    }
                }
            }
            catch (Exception e)
            {
                OpgSettings.Logger.Log(LogLevel.Error, string.Empty, e);
            }
        }
    }
}
