/*
 * Fetches the ODP provisioning context for the current tunnel through the ODG client and stores it
 * in OpgSettings.RegisteredODPRESTDetails, then logs each entry's application type, service type,
 * release and paths. A non-null stored value ends the work: ExecuteTask disables the timer and
 * ContinueCondition returns false. BeforeStartTimer creates the ODG client before its first direct
 * run.
 */
using System;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class GetOdpRestServiceDetailsTimer : OpgTimerBase
    {
        public GetOdpRestServiceDetailsTimer()
        {
            TimerName = GetType().Name;
        }

        public override async Task ExecuteTask()
        {
            try
            {
                // A request is sent only when no details are stored and a tunnel ID exists; an
                // empty tunnel ID just waits for a later run.
                if (OpgSettings.RegisteredODPRESTDetails == null)
                {
                    if (!string.IsNullOrEmpty(OpgSettings.TunnelID))
                    {
                        await GetODPDetails();
                    }
                }
                else
                {
                    DisableTimer();
                }
            }
            catch (Exception e)
            {
                // Any failure, including one from the service call, goes to
                // TreatExceptionForReconnect with this prefix.
                await TreatExceptionForReconnect(e, "TryGetODPRESTServiceDetails: ");
            }
        }

        private async Task GetODPDetails()
        {
            // The request is tried only when localhost accepts a connection on the SSH tunnel's
            // local port; otherwise an error is logged and a later run retries.
            if (Common.CheckConnection("localhost", OpgSettings.SSHTunnelOPG.SshLocalPort, false))
            {
                OdpProvisioningContextRequest request = new OdpProvisioningContextRequest()
                {
                    dynamicTunnelId = OpgSettings.TunnelID
                };
                CheckODGClient();
                OpgSettings.RegisteredODPRESTDetails =
                    (await ODGClient.getOdpProvisioningContextAsync(request)).@return;
                // A null reply leaves the stored value null, so the timer keeps running and
                // repeats the request.
                if (OpgSettings.RegisteredODPRESTDetails == null)
                {
                    return;
                }
                DisableTimer();
                foreach (var odpDetails in OpgSettings.RegisteredODPRESTDetails)
                {
                    OpgSettings.Logger.Log(LogLevel.Information, "ApplicationType: " + odpDetails.applicationType);
                    OpgSettings.Logger.Log(LogLevel.Information, "ServiceType: " + odpDetails.serviceType);
                    OpgSettings.Logger.Log(LogLevel.Information, "ServiceRelease: " + odpDetails.serviceRelease);
                    foreach (var path in odpDetails.path)
                    {
                        OpgSettings.Logger.Log(LogLevel.Information, $"{nameof(odpDetails.path)}: {path}");
                    }
                }
                OpgSettings.Logger.Log(LogLevel.Information, "Got ODP provisioning details");
            }
            else
            {
                OpgSettings.Logger.Log(LogLevel.Error, $"Can not connect to  localhost:{OpgSettings.SSHTunnelOPG.SshLocalPort}");
            }
        }

        public override bool ContinueCondition() => OpgSettings.RegisteredODPRESTDetails == null;

        public override async Task BeforeStartTimer()
        {
            CreateODGClient();
            await ExecuteTask();
        }
    }
}
