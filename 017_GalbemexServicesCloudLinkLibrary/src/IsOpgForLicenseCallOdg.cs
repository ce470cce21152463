/*
 * Wraps the license check sent to the ODG. It takes the caller's OPGIsOfLicenseRequest, validates
 * it and the tunnel state, and maps it to a UserAndLicenseRequest. The boolean answer of
 * validateLicenseAsync is stored as Response. SetOPGRequest must run before CreateRequest, which
 * dereferences OPGRequest, and CreateRequest must run before SendCallToODG, which sends Request.
 * CheckBeforeCall rejects calls made without credentials and records a deprecation message.
 */
using System;
using System.Globalization;
using System.Text;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library.ODGRef;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    internal class IsOpgForLicenseCallOdg : CallOdgHasResponse<UserAndLicenseRequest, OPGIsOfLicenseRequest, bool>

    {
        public OPGIsOfLicenseRequest OPGRequest;

        /// <summary>
        /// Writes label-first lines such as "LicenseKey: K1" and "Username: U1", and the password
        /// is left out. A missing request gives an empty builder.
        /// </summary>
        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.LicenseKey, "LicenseKey"));
            callDetails.AppendLine(string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username"));
            return callDetails;
        }

        public UserAndLicenseRequest PopulateODRequest()
        {
            // Each field is checked before the tunnel state, so a missing credential is reported
            // even while the gateway is still initializing.
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, "UserName");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, "Password");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.LicenseKey, "LicenseKey");
            // An empty tunnel ID means no dynamic tunnel has been obtained yet, so the call is
            // refused with code 318 and no request is built without a dynamicTunnelId.
            if (string.IsNullOrEmpty(OpgSettings.TunnelID))
            {
                throw new MGOPGCommon.Shared.Exceptions.IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
            }

            var request = new UserAndLicenseRequest
                          {
                              userName = OPGRequest.UserName,
                              password = OPGRequest.Password,
                              licenseKey = OPGRequest.LicenseKey,
                              dynamicTunnelId = OpgSettings.TunnelID
                          };
            return request;
        }




        public override async Task SendCallToODG()
        {
            var resp = await ODGClient.validateLicenseAsync(Request);
            // Only the @return field of the generated response is kept, and it becomes the boolean
            // result.
            Response = resp.@return;

        }

        public override void CreateRequest()
        {
            Request = PopulateODRequest();
        }

        public override void SetOPGRequest(OPGIsOfLicenseRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        public override void CheckBeforeCall()
        {
            OpgSettings.Logger.Log(LogLevel.SendIPP, "Checking the license and uri if belongs to VCG customer");
            Common.ThrowExIfNoCredentials();
            Common.AddDeprecatedInfoMessage("IsOPGForLicense method of VCG is deprecated. Please use checkConnection method of Galbemex.net OnPremisesIntegration service. Please see chapter 11.3 of the latest guide: https://confluence.galbemex.com/display/IPE/OP+application+developers+guide");
            if (OpgSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }

        
    }
}
