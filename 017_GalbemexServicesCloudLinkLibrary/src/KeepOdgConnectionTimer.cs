/*
 * Checks on each run that localhost accepts a connection on the SSH tunnel's local port and that
 * the tunnel reports started. On failure it counts an attempt in OpgSettings.ReconnectionAttempts,
 * logs it and asks the tunnel to reconnect. On the first success after a failure it tests the
 * connection again, logs recovery and resets the count. ContinueCondition is always true, and
 * BeforeStartTimer only creates the ODG client.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class KeepOdgConnectionTimer : OpgTimerBase
    {
        private bool m_isReconnecting;
        /// <summary>
        /// Starts true so the recovery message and counter reset happen only after a failure has
        /// been seen.
        /// </summary>
        private bool m_odgConnectionOk = true;

        public KeepOdgConnectionTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            await Task.Run(() =>
            {
                try
                {
                    if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false) &&
                        OpgSettings.SSHTunnelOPG.CheckIfStarted())
                    {
                        if (!m_odgConnectionOk)
                        {
                            m_odgConnectionOk = true;
                            Common.TestConnection();
                            OpgSettings.Logger.Log(LogLevel.Information, "OPG connection to ODG is OK");
                            OpgSettings.ReconnectionAttempts = 0;
                        }

                        // A successful check also clears a migration flagged in
                        // OpgSettings.IsMigrating.
                        if (OpgSettings.IsMigrating)
                        {
                            OpgSettings.IsMigrating = false;
                            OpgSettings.Logger.Log(LogLevel.Information, "OPG migration is OK");
                        }
                    }
                    else
                    {
                        // Skips starting a second reconnect while one is still in progress.
                        if (!m_isReconnecting)
                        {
                            TryReconnect();
                        }
                    }
                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, $"OnElapsedTimeKeepODGConnection error {OpgSettings.SSHTunnelOPG.SshLocalPort}{Environment.NewLine}{e}");
                }
            });
        }

        private void TryReconnect()
        {
            m_isReconnecting = true;
            try
            {
                // The counter is incremented inside the message, so each call counts once; after
                // two earlier failures this logs 3.
                OpgSettings.Logger.Log(LogLevel.Warning, $"Reconnecting attemps {++OpgSettings.ReconnectionAttempts}");
                m_odgConnectionOk = false;
                OpgSettings.Logger.Log(LogLevel.Error,
                    $"SSH can't connect on port {OpgSettings.SSHTunnelOPG.SshLocalPort}");
                Common.TestConnection();
                OpgSettings.SSHTunnelOPG.TryReconnect();
            }
            finally
            {
                // Cleared on every return, so later ticks can reconnect again.
                m_isReconnecting = false;
            }
        }

        public override bool ContinueCondition() => true;

        public override async Task BeforeStartTimer()
        {
            await Task.Run(CreateODGClient);
        }
    }
}
