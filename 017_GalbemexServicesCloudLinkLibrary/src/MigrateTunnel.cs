/*
 * Carries out a local request to move the SSH tunnel to a new host and port. Migrate clears the
 * ODG announce flag, checks the request, then starts a MigrateTunnelTimer that runs 10 seconds
 * later and returns an empty response at once. If any of these steps throws, an
 * AnnounceOdgAfterMigrateTimer is started for 30 seconds instead. The timer's run parses the host
 * as a URI, tests plain and SSH connectivity, and on success saves the migration and rewrites the
 * shared tunnel settings in OpgSettings. It then ends the running ssh process tree. Whatever the
 * outcome, it starts the same 30-second announce timer.
 */
using Galbemex.Services.MGOPGCommon.Shared;
using System;
using System.Globalization;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using System.Threading.Tasks;
namespace Galbemex.Services.CloudLink.Library
{
    class MigrateTunnel
    {
        readonly TunnelMigrateRequest m_request;

        private readonly ITunnelMigrate m_tunnelMigrate;
        public MigrateTunnel(TunnelMigrateRequest request, ITunnelMigrate tunnelMigrate)
        {
            m_request = request;

            m_tunnelMigrate = tunnelMigrate;
        }

        public TunnelMigrateResponse Migrate()
        {
            try
            {
                // The flag is cleared before any check, so it is already off when validation fails
                // and the catch block takes over.
                OpgSettings.AnnounceODG = false;

                // Every check below throws on failure, and the catch block turns each failure into
                // a log entry plus the delayed announce timer.
                Common.CheckLocalCall();

                CheckValid.OPGCheckNull("TunnelMigrateRequest", m_request);

                CheckValid.OPGCheckNullOrEmpty(m_request.SshHost, "SSHAddress");

                CheckValid.OPGCheckNullOrEmpty(m_request.SshPort.ToString(CultureInfo.InvariantCulture), "sshPort");

                var sshTunnelMigrateTimer = new MigrateTunnelTimer(m_request, m_tunnelMigrate);
                // The migration itself waits 10 seconds on the timer, so the caller gets its
                // response before any connection is tried.
                sshTunnelMigrateTimer.StartTimer(new TimeSpan(0, 0, 10));
                OpgSettings.Logger.Log(LogLevel.Info, string.Format("MigrateTunnelTimer: {0}New Host:{1}{0}New port:{2}", Environment.NewLine, m_request.SshHost, m_request.SshPort));

            }
            catch (Exception e)
            {
                // At this point the shared cluster host and port still hold the values from before
                // the migration, because only the timer's success path changes them.
                OpgSettings.Logger.Log(LogLevel.Error, string.Format("MigrateTunnel error {0}--{3}{1}{2}", OpgSettings.SSHTunnelOPG.SshClusterHost, Environment.NewLine, e, OpgSettings.SSHTunnelOPG.SshClusterPort));

                var announceOdgAfterMigrateTimer = new AnnounceOdgAfterMigrateTimer();
                announceOdgAfterMigrateTimer.StartTimer(new TimeSpan(0, 0, 30));

                OpgSettings.Logger.Log(LogLevel.Info, string.Format("Started AnnounceODGAfterMigrateTimer: {0}New Host:{1}{0}New port:{2}", Environment.NewLine, string.Format(CultureInfo.InvariantCulture, "ssh://{0}:{1}", OpgSettings.SSHTunnelOPG.SshClusterHost, OpgSettings.SSHTunnelOPG.SshClusterPort), OpgSettings.SSHTunnelOPG.SshRemotePort));
            }
            // The response is the same empty object whether the request succeeded or failed, and
            // errors only reach the log.
            return new TunnelMigrateResponse();
        }
    }

    internal class MigrateTunnelTimer : OpgTimerBase
    {

        private readonly TunnelMigrateRequest m_request;
        readonly ITunnelMigrate m_tunnelMigrate;


        private string m_sshHost;
        private int m_sshPort;
        public MigrateTunnelTimer(TunnelMigrateRequest migateRequest, ITunnelMigrate tunnelMigrate)
        {
            TimerName = GetType().Name;
            m_request = migateRequest;
            m_tunnelMigrate = tunnelMigrate;
        }

        public override async Task ExecuteTask()
        {
            await Task.Run(() =>
            {
                DisableTimer();
                try
                {
                    var uri = new Uri(m_request.SshHost);
                    m_sshHost = uri.Host;
                    m_sshPort = uri.Port;
                    int sshPort = m_request.SshPort;
                    // A plain TCP reachability check comes first, and the SSH-level check with the
                    // remote port is only tried when it passes.
                    if (Common.CheckConnection(m_sshHost, m_sshPort, true))
                    {
                        if (OpgSettings.SSHTunnelOPG.CheckSshConnection(m_sshHost, m_sshPort, sshPort))
                        {
                            // Migration data is saved before the shared settings change, and the
                            // settings change only after both connectivity checks have passed.
                            m_tunnelMigrate.SaveMigrationData(m_sshHost, m_sshPort, sshPort);

                            OpgSettings.SSHTunnelOPG.SshClusterPort = m_sshPort;

                            OpgSettings.SSHTunnelOPG.SshClusterHost = m_sshHost;
                            OpgSettings.SSHTunnelOPG.SshRemotePort = sshPort;
                            OpgSettings.IsMigrating = true;

                            // The ssh process tree is ended only after the new host and ports are
                            // in OpgSettings.
                            OpgSettings.SSHTunnelOPG.KillSshCmdTree();

                        }
                        else
                        {
                            OpgSettings.Logger.Log(LogLevel.Error, string.Format("MigrateTunnelTimer error. Can not connect to {0}:{1}", m_sshHost, m_sshPort));
                        }

                    }
                    else
                    {
                        OpgSettings.Logger.Log(LogLevel.Error, string.Format("MigrateTunnelTimer error. Can not connect to  {0}:{1}", m_sshHost, m_sshPort));
                    }

                }
                catch (Exception e)
                {
                    OpgSettings.Logger.Log(LogLevel.Error, string.Format("MigrateTunnelTimer error {0}--{1}{2}{3}", m_sshHost, m_sshPort, Environment.NewLine, e));
                }

                // This runs after success, after either connection failure and after an exception
                // alike.
                var announceOdgAfterMigrateTimer = new AnnounceOdgAfterMigrateTimer();
                announceOdgAfterMigrateTimer.StartTimer(new TimeSpan(0, 0, 30));
            });
        }
        public override bool ContinueCondition()
        {
            return true;
        }

        public override async Task BeforeStartTimer()
        {
            await Task.Run(() =>
            {

            });
        }
    }

}
