/*
 * Turns an activation request from the local gateway into a certificate-upload call to the
 * on-demand gateway client, and sends it. GenericCallODG runs the steps in order. SetOPGRequest
 * stores the incoming request, CreateRequest checks it and builds Request from it plus the shared
 * tunnel ID and certificate bytes in OPGSettings, BuildCallDetailsOPOD gives text for the logs,
 * and SendCallToODG does the upload. A fault with error code 520 makes CallActivate fetch a fresh
 * dynamic tunnel ID, store it in OPGSettings and in Request, and try once more.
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
    class ActivateODCallODG : CallODG<UploadOPCertificateRequest, OPGActivateODIntegrationRequest>
    {
        /// <summary>
        /// Set only through SetOPGRequest and read by every other member, so PopulateODRequest
        /// throws a NullReferenceException on its first check if it is still null.
        /// </summary>
        public OPGActivateODIntegrationRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                // An empty builder lets the caller log the details without a null check when no
                // request has been set.
                return callDetails;
            }

            // The format puts the label first, so each line reads like "LicenseKey: value"; the
            // password is left out of these log details.
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.ApplicationInstanceUri, "ApplicationInstanceURI")));
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.LicenseKey, "LicenseKey")));
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", OPGRequest.UserName, "Username")));
            return callDetails;
        }

        public UploadOPCertificateRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.UserName, "UserName");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Password, "Password");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.ApplicationInstanceUri, "ApplicationInstanceUri");
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.LicenseKey, "LicenseKey");

            // Both values come from the shared settings and are filled outside this class; until
            // both are set, the call is refused with code 318 rather than sending an incomplete
            // upload.
            if (String.IsNullOrEmpty(OPGSettings.TunnelID) || OPGSettings.CertBytes == null)
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UploadOPCertificateRequest
                       {
                           userName = OPGRequest.UserName,
                           password = OPGRequest.Password,
                           applicationInsanceURI = OPGRequest.ApplicationInstanceUri,
                           licenseKey = OPGRequest.LicenseKey,
                           dynamicTunnelId = OPGSettings.TunnelID,
                           opCertificate = OPGSettings.CertBytes
                       };
        }

        public override void SendCallToODG()
        {
            CallActivate(true);
        }

        /// <summary>
        /// checkDynTunnel allows one retry: SendCallToODG passes true and the retry passes false,
        /// so a second 520 fault is thrown instead of looping.
        /// </summary>
        private void CallActivate(bool checkDynTunnel)
        {
            try
            {
                ODGClient.uplodCertificate(Request);
            }
            catch (FaultException faultEx)
            {
                // The generic 314 keeps the full fault text and stays in place when the fault
                // message cannot be read as an IPPException.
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
                        // The new tunnel ID goes into the shared settings, so later requests use
                        // it, and into the current Request, so the retry uses it; exceptions from
                        // this lookup are not caught here.
                        OPGSettings.TunnelID = ODGClient.getDynamicTunnelId(OPGSettings.GetDynTunnelIDRequest).dynamicTunnelId;
                        Request.dynamicTunnelId = OPGSettings.TunnelID;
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

        public override void SetOPGRequest(OPGActivateODIntegrationRequest opgReq)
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
