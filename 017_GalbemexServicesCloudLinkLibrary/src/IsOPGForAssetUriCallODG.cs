/*
 * Asks the on-demand gateway whether a user's asset application instance URI belongs to this
 * gateway, and returns the answer as a bool. SetOPGRequest stores the incoming request.
 * CreateRequest checks it and builds a UserAndAssetRequest with the shared tunnel ID.
 * SendCallToODG stores the result of validateAsset in Response, which GenericCallODGWithReturn
 * reads after the run. Unlike the upload calls, this one needs no certificate, only the tunnel ID.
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
    class IsOPGForAssetUriCallODG : CallOdgHasResponse<UserAndAssetRequest, OPGIsOfAssetUriRequest, bool>
    {
        /// <summary>
        /// Holds the caller's request for CreateRequest; if it is still null there,
        /// PopulateODRequest throws a NullReferenceException, which Activate reports as code 306.
        /// </summary>
        public OPGIsOfAssetUriRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            // Logs only the asset URI and the user name; the password is not part of the details.
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.AssetApplicationInstanceUri, "ApplicationInstanceURI")));
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username")));
            return callDetails;
        }

        public UserAndAssetRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, "UserName");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, "Password");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.AssetApplicationInstanceUri, "AssetApplicationInstanceUri");

            // Only the tunnel ID is required here; without it the call is refused with code 318.
            if (String.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UserAndAssetRequest
                       {
                           userName = OPGRequest.UserName,
                           password = OPGRequest.Password,
                           applicaitonInstanceAssetURI = OPGRequest.AssetApplicationInstanceUri,
                           dynamicTunnelId = OpgSettings.TunnelID
                       };
        }

        public override System.Threading.Tasks.Task SendCallToODG()
        {
            // The answer is stored in Response before returning, and a completed task is returned
            // because the call has already run synchronously.
            Response = CallActivate(true);
            return System.Threading.Tasks.Task.CompletedTask;
        }

        /// <summary>
        /// Returns the gateway's answer. On a first-attempt 520 fault it refreshes the tunnel ID
        /// and returns the result of a single retry with checkDynTunnel set to false.
        /// </summary>
        private bool CallActivate(bool checkDynTunnel)
        {
            try
            {
                return ODGClient.validateAsset(Request);
            }
            catch (FaultException faultEx)
            {
                IPPException ippEx = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.", faultEx.ToString());
                try
                {
                    // Replaces the generic 314 when the fault message parses as IPPException XML;
                    // parse failures are logged at debug level.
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
                        // The shared settings and the pending request both take the new tunnel ID
                        // before the retry.
                        OpgSettings.TunnelID = ODGClient.getDynamicTunnelId(OpgSettings.GetDynTunnelIDRequest).dynamicTunnelId;
                        Request.dynamicTunnelId = OpgSettings.TunnelID;
                        return CallActivate(false);
                    }
                    throw ippEx;
                }
                throw ippEx;
            }
        }

        public override void CreateRequest()
        {
            Request = PopulateODRequest();
        }

        public override void SetOPGRequest(OPGIsOfAssetUriRequest opgReq)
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
