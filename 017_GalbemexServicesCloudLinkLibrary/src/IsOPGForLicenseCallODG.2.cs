/*
 * Asks the on-demand gateway whether a license key belongs to this gateway for a given user, and
 * returns the answer through Response. GenericCallODGWithReturn drives it: SetOPGRequest first,
 * then CreateRequest builds a UserAndLicenseRequest from the checked fields and the shared tunnel
 * ID, then SendCallToODG calls validateLicense. A 520 fault on the first attempt leads to one
 * retry with a newly fetched tunnel ID.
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
	class IsOPGForLicenseCallODG : CallODGHasResponse<UserAndLicenseRequest, OPGIsOfLicenseRequest, bool>
    {
        /// <summary>
        /// Holds the caller's request for CreateRequest; if it is still null there, a
        /// NullReferenceException follows, which Activate reports as code 306.
        /// </summary>
        public OPGIsOfLicenseRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            // The license key and the user name are logged; the password is kept out.
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.LicenseKey, "LicenseKey")));
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username")));
            return callDetails;
        }

        public UserAndLicenseRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, "UserName");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, "Password");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.LicenseKey, "LicenseKey");

            // Refused with 318 until the tunnel ID is set in OPGSettings; this check needs no
            // certificate.
            if (String.IsNullOrEmpty(OPGSettings.TunnelID))
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UserAndLicenseRequest
                       {
                           userName = OPGRequest.UserName,
                           password = OPGRequest.Password,
                           licenseKey = OPGRequest.LicenseKey,
                           dynamicTunnelId = OPGSettings.TunnelID
                       };
        }

        public override void SendCallToODG()
        {
            // If CallActivate throws, Response keeps its earlier value, but the exception then
            // leaves ActivateWithReturn before Response is read.
            Response = CallActivate(true);
        }

        /// <summary>
        /// checkDynTunnel is true only on the first attempt, which limits the tunnel refresh to one
        /// retry.
        /// </summary>
        private bool CallActivate(bool checkDynTunnel)
        {
            try
            {
                return ODGClient.validateLicense(Request);
            }
            catch (FaultException faultEx)
            {
                // The generic 314 holds the full fault text and is kept when the fault message
                // isn't IPPException XML.
                IPPException ippEx = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.", faultEx.ToString());
                try
                {
                    ippEx = IPPException.LoadFromXml(faultEx.Message);
                }
                catch (Exception ex)
                {
                    OPGSettings.Logger.Log(LogLevel.Debug, String.Empty, ex); // if any exception just use ipp generic already set above
                }
                if (checkDynTunnel)
                {
                    if (ippEx.ErrorCode.Equals("520"))
                    {
                        // The lookup sits outside the try, so its own failures reach Activate's
                        // handlers directly.
                        OPGSettings.TunnelID = ODGClient.getDynamicTunnelId(OPGSettings.GetDynTunnelIDRequest).dynamicTunnelId;
                        Request.dynamicTunnelId = OPGSettings.TunnelID;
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

        public override void SetOPGRequest(OPGIsOfLicenseRequest opgReq)
        {
            OPGRequest = opgReq;
        }

        public override void CheckBeforeCall()
        {
            if (OPGSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
        }
    }
}
