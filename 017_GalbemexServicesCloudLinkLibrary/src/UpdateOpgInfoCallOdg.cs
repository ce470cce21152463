/*
 * Reports a tunnel's new host and port to ODG through updateOpgInfoAsync. SetOPGRequest must run
 * before CreateRequest, because PopulateODRequest reads the stored request without a null check.
 * CreateRequest must run before SendCallToODG, which sends the built Request. The request also
 * carries the tunnel id, version details and, once gathered, the gateway event statuses from
 * OpgSettings.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using TunnelMigrateRequest = Galbemex.Services.OPGateway.Shared.TunnelMigrateRequest;

namespace Galbemex.Services.CloudLink.Library
{
    internal class UpdateOpgInfoCallOdg : CallOdg<OpgInfoRequest, TunnelMigrateRequest>
    {
        public TunnelMigrateRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            // A missing request gives empty call details instead of throwing.
            if (OPGRequest == null)
                return callDetails;

            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.SshHost, "SSHAddress"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.SshPort, "remote_port"));
            return callDetails;
        }


        public OpgInfoRequest PopulateODRequest()
        {
            // Without a tunnel id the call fails with error 318, before any event status is
            // fetched.
            if (string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            // Event statuses are gathered only once, and not while another check is in progress;
            // after that, every request reuses the cached list.
            if (!OpgSettings.GotEventsStatus && !OpgSettings.IsCheckingEvents)
            {
                OpgSettings.EventResponses = VcgGatewayEvents.SetGatewayEventResponses();
                OpgSettings.GotEventsStatus = true;
            }

            var req = new OpgInfoRequest
            {
                host = OPGRequest.SshHost,
                port = OPGRequest.SshPort,
                dynamicTunnelId = OpgSettings.TunnelID,
                opgVersion = OpgSettings.OPGVersion,
                dotNetFrameVersion = OpgSettings.NetFrameworkVersion,
                soVersion = OpgSettings.OSVersion,
            };

            // When no events have been gathered, eventsStatus is left unset.
            if (OpgSettings.GotEventsStatus)
            {
                req.eventsStatus = OpgSettings.EventResponses.ToArray();
            }

            return req;
        }

        public override async Task SendCallToODG()
        {
            await CallActivate();
        }


        private async Task CallActivate()
        {
            await ODGClient.updateOpgInfoAsync(Request);
            // This is logged only after the await completes, and a failed call throws past it to
            // the caller.
            OpgSettings.Logger.Log(LogLevel.Info, String.Format("Announced ODG with {0}--{1}", Request.host, Request.port));
        }


        public override void CreateRequest()
        {
            Request = PopulateODRequest();
        }

        public override void SetOPGRequest(TunnelMigrateRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        public override void CheckBeforeCall()
        {
        }
    }
}
