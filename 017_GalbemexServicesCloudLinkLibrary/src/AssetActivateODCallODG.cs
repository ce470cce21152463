/*
 * Activates integration for an asset application instance by uploading the gateway's public
 * certificate to the on-demand gateway, together with user credentials and the asset URI.
 * GenericCallODG runs the steps in order: SetOPGRequest stores the incoming request, CreateRequest
 * checks it and builds Request, BuildCallDetailsOPOD gives log text, and SendCallToODG does the
 * upload. The tunnel ID and certificate come from the shared OpgSettings. A 520 fault leads to one
 * retry with a freshly fetched tunnel ID.
 */
using System;
using System.ServiceModel;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Shared;
using System.Text;
using System.Globalization;


namespace Galbemex.Services.CloudLink.Library
{
    internal class AssetActivateODCallODG : CallOdg<UploadOPCertificateForAssetRequest, OPGAssetActivateODIntegrationRequest>
    {
        /// <summary>
        /// Holds the caller's request between SetOPGRequest and CreateRequest; if it is null,
        /// PopulateODRequest throws a NullReferenceException on its first check.
        /// </summary>
        public OPGAssetActivateODIntegrationRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            // Only the asset URI and the user name are logged; the password stays out of the call
            // details.
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.AssetApplicationInstanceUri, "ApplicationInstanceURI")));
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username")));
            return callDetails;
        }

        public UploadOPCertificateForAssetRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, "UserName");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, "Password");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.AssetApplicationInstanceUri, "ApplicationInstanceUri");

            // Refused with 318 until the shared settings have both a tunnel ID and credentials,
            // because the certificate is read from Credentials below.
            if (String.IsNullOrEmpty(OpgSettings.TunnelID) || OpgSettings.Credentials == null)
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UploadOPCertificateForAssetRequest
                       {
                           userName = OPGRequest.UserName,
                           password = OPGRequest.Password,
                           applicationInsanceAssetURI = OPGRequest.AssetApplicationInstanceUri,
                           dynamicTunnelId = OpgSettings.TunnelID,
                           opCertificate = OpgSettings.Credentials.Base64PublicCertificate
                       };
        }

        public override System.Threading.Tasks.Task SendCallToODG()
        {
            CallActivate(true);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Runs at most twice. The first call passes true, and only a parsed 520 fault leads to a
        /// second call with false. Any other fault, or any fault on the retry, is thrown as an
        /// IPPException.
        /// </summary>
        private void CallActivate(bool checkDynTunnel)
        {
            try
            {
                ODGClient.uplodCertificateForAsset(Request);
            }
            catch (FaultException faultEx)
            {
                IPPException ippEx = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.", faultEx.ToString());
                try
                {
                    // When the fault text holds IPPException XML, its code replaces the generic
                    // 314; otherwise the parse error is logged at debug level and 314 is kept.
                    ippEx = IPPException.LoadFromXml(faultEx.Message);
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.Debug, String.Empty, ex); // if any exception just use ipp generic already set above
                }
                if (checkDynTunnel)
                {
                    if (ippEx.ErrorCode.Equals("520"))
                    {
                        // Updates the shared tunnel ID as well as this request, so later calls
                        // also use the refreshed value.
                        OpgSettings.TunnelID = ODGClient.getDynamicTunnelId(OpgSettings.GetDynTunnelIDRequest).dynamicTunnelId;
                        Request.dynamicTunnelId = OpgSettings.TunnelID;
                        CallActivate(false);
                    }
                    else
                    {
                        throw ippEx;
                    }
                }
                else
                {
                    throw ippEx;
                }
            }
        }

        public override void CreateRequest()
        {
            Request = PopulateODRequest();
        }

        public override void SetOPGRequest(OPGAssetActivateODIntegrationRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        public override void CheckBeforeCall()
        {
            if (OpgSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }
    }
}
