/*
 * Sends a tunnel-migrate announcement built from the SSH tunnel settings through GenericCallOdg
 * with an UpdateOpgInfoCallOdg, and disables the timer once that call completes; on any exception
 * it logs the host and port and leaves the timer enabled.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class AnnounceOdgAfterMigrateTimer : OpgTimerBase
    {
        private TunnelMigrateRequest m_request;

        public AnnounceOdgAfterMigrateTimer()
        {
            this.TimerName = this.GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                var sshHost = string.Format(
                    CultureInfo.InvariantCulture,
                    "ssh://{0}:{1}",
                    OpgSettings.SSHTunnelOPG.SshClusterHost,
                    OpgSettings.SSHTunnelOPG.SshClusterPort);
                var sshPort = OpgSettings.SSHTunnelOPG.SshRemotePort;
                this.m_request = new TunnelMigrateRequest { SshHost = sshHost, SshPort = sshPort };
                await new GenericCallOdg<TunnelMigrateRequest, OpgInfoRequest>(this.m_request, new UpdateOpgInfoCallOdg()).Activate();
                // Reached only when Activate finishes without throwing.
                this.DisableTimer();
            }
            catch (Exception rex)
            {
                // If the failure happened while building the request, m_request can still be null
                // here, so its members are read null-safely.
                OpgSettings.Logger.Log(
                    LogLevel.Error,
                    string.Format(
                        "AnnounceODGAfterMigrateTimer error {0}--{3}{1}{2}",
                        this.m_request?.SshHost,
                        Environment.NewLine,
                        rex,
                        this.m_request?.SshPort));
            }
        }

        public override bool ContinueCondition()
        {
            // The condition gives no stopping point of its own; in this class only the
            // DisableTimer call after a successful announce ends the timer.
            return true;
        }

        public override async Task BeforeStartTimer()
        {
            // Completes with no work; nothing is prepared before the timer starts.
            await Task.Run(() => { return; });
        }
    }
}
