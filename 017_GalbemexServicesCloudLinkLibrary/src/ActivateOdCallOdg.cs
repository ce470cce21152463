/*
 * Adapts an OPGActivateODIntegrationRequest into an UploadOPCertificateRequest and sends it
 * through the gateway client's certificate upload call. It is one concrete step object driven by
 * GenericCallOdg.Activate, which calls CheckBeforeCall, sets ODGClient, then calls SetOPGRequest,
 * CreateRequest, BuildCallDetailsOPOD and SendCallToODG in that order. OPGRequest must be set
 * before CreateRequest, and Request must be built before SendCallToODG. The tunnel ID and public
 * certificate come from shared OpgSettings state, not from the incoming request.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;

namespace Galbemex.Services.CloudLink.Library
{
    class ActivateOdCallOdg : CallOdg<UploadOPCertificateRequest, OPGActivateODIntegrationRequest>
    {
        public OPGActivateODIntegrationRequest OPGRequest;

        /// <summary>
        /// Returns an empty builder when OPGRequest is null, otherwise three "label: value" lines
        /// for the URI, license key and user name; the password is left out. The format places
        /// argument 1, the label, first, so a user name of "bob" gives "Username: bob".
        /// </summary>
        public override StringBuilder BuildCallDetailsOPOD()
        {
            var result = new StringBuilder();

            if (OPGRequest == null)
            {
                return result;
            }

            result.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.ApplicationInstanceUri, "ApplicationInstanceURI"));
            result.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.LicenseKey, "LicenseKey"));
            result.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username"));

            return result;
        }

        /// <summary>
        /// The four fields are checked in order, and the first null or empty one throws from
        /// CheckValid. OPGRequest is dereferenced directly, so SetOPGRequest must have run first.
        /// </summary>
        public UploadOPCertificateRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, nameof(OPGRequest.UserName));
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, nameof(OPGRequest.Password));
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.ApplicationInstanceUri, nameof(OPGRequest.ApplicationInstanceUri));
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.LicenseKey, nameof(OPGRequest.LicenseKey));

            // Code 318 is raised while OpgSettings has no tunnel ID or credentials yet. This check
            // runs after field validation, so bad input is reported before the not-ready state.
            if (string.IsNullOrEmpty(OpgSettings.TunnelID) || OpgSettings.Credentials == null)
            {
                throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UploadOPCertificateRequest
            {
                userName = OPGRequest.UserName,
                password = OPGRequest.Password,
                applicationInsanceURI = OPGRequest.ApplicationInstanceUri,
                licenseKey = OPGRequest.LicenseKey,
                dynamicTunnelId = OpgSettings.TunnelID,
                opCertificate = OpgSettings.Credentials.Base64PublicCertificate
            };
        }

        public override async Task SendCallToODG()
        {
            // Sends the Request built by CreateRequest through ODGClient, which the driver assigns
            // before this runs.
            await ODGClient.uplodCertificateAsync(Request);
        }

        public override void CreateRequest()
        {
            Request = PopulateODRequest();
        }

        public override void SetOPGRequest(OPGActivateODIntegrationRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        /// <summary>
        /// Runs before any client is created. It logs, throws through Common.ThrowExIfNoCredentials
        /// when credentials are missing, and adds a deprecation info message. For local installs it
        /// also applies Common.CheckLocalCall.
        /// </summary>
        public override void CheckBeforeCall()
        {
            OpgSettings.Logger.Log(LogLevel.Debug, "Uploading VCG certificate");
            Common.ThrowExIfNoCredentials();
            Common.AddDeprecatedInfoMessage("ActivateODIntegration method of VCG is deprecated. Please use uploadCertificate method of Galbemex.net OnPremisesIntegration service. Please see chapter 11.1 of the latest guide: https://docs.example/display/IPE/OP+application+developers+guide");
            if (OpgSettings.IsLocalInstall)
			{
				Common.CheckLocalCall();
			}
        }
    }
}
