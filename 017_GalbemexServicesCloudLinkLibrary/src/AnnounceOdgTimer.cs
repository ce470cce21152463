/*
 * Runs a repeating timer that announces this gateway to the ODG once a tunnel ID is known and
 * registered events have been fetched. BeforeStartTimer builds the ODG client and makes one
 * attempt at once. Later ticks repeat ExecuteTask while OpgSettings.AnnounceODG stays true. A
 * successful announce clears that flag and disables the timer.
 */
using System;
using System.ServiceModel;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Utilities;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class AnnounceOdgTimer : OpgTimerBase
    {
        public AnnounceOdgTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                if (OpgSettings.AnnounceODG)
                {
                    // When the flag is on but there is no tunnel ID or no registered events yet,
                    // nothing happens and the next tick tries again.
                    if (!string.IsNullOrEmpty(OpgSettings.TunnelID) && OpgSettings.GotRegisteredEvents)
                    {
                        await UpdateInfo();
                        return;
                    }
                }
                else
                {
                    DisableTimer();
                }
            }
            catch (Exception ex)
            {
                await TreatExceptionForReconnect(ex, "TryAnnounceODG: ");
            }
        }

        private async Task UpdateInfo()
        {
	        // The local end of the SSH tunnel must accept connections. Otherwise only an error is
	        // logged, and the flags stay as they are for the next tick.
	        if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false))
	        {
		        // Event responses are loaded only once, because GotEventsStatus blocks a reload.
		        // The load is also skipped while IsCheckingEvents shows that another check is
		        // running.
		        if (!OpgSettings.GotEventsStatus && !OpgSettings.IsCheckingEvents)
		        {

			        OpgSettings.EventResponses = VcgGatewayEvents.SetGatewayEventResponses();
			        OpgSettings.GotEventsStatus = true;
		        }

		        if (OpgSettings.GotEventsStatus)
		        {
			        await UpdateVCGInfo();
			        OpgSettings.Logger.Log(LogLevel.Debugging, "Announced ODG");
			        OpgSettings.AnnounceODG = false;
			        DisableTimer();
		        }
	        }
	        else
	        {
		        OpgSettings.Logger.Log(LogLevel.Error, $"Can not connect to  localhost:{OpgSettings.SSHTunnelOPG.SshLocalPort}");
	        }

        }

        public override bool ContinueCondition()
        {
            return OpgSettings.AnnounceODG;
        }

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }


    }
}
