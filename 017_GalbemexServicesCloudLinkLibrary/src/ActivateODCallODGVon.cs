/*
 * Sends a token-based activation to the on-demand gateway's platform certificate upload; it needs
 * only a token instead of a user name and password. SetOPGRequest stores the incoming request.
 * CreateRequest checks the token and joins it with the tunnel ID and the Base64 public certificate
 * from OpgSettings.Credentials. SendCallToODG does the upload synchronously and then returns a
 * finished task. A 520 fault leads to one tunnel ID refresh and retry.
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
    class ActivateODCallODGVon : CallOdg<UploadOPCertificateForPlatformRequest, OPGActivateODIntegrationVonRequest>
    {
        public OPGActivateODIntegrationVonRequest OPGRequest;

        public override StringBuilder BuildCallDetailsOPOD()
        {
            var callDetails = new StringBuilder();
            if (OPGRequest == null)
            {
                return callDetails;
            }

            // The token is never written out: a non-empty token is logged as "***", and a null or
            // empty one as an empty value.
            callDetails.AppendLine((string.Format(CultureInfo.InvariantCulture, "{1}: {0}", String.IsNullOrEmpty(OPGRequest.Token) ? String.Empty : "***", "Token")));
            return callDetails;
        }

        public UploadOPCertificateForPlatformRequest PopulateODRequest()
        {
            CheckValid.OPGCheckNullOrEmpty(OPGRequest.Token, "Token");

            // Credentials is dereferenced below for the certificate, so a null value is refused
            // here with code 318, the same as a missing tunnel ID.
            if (String.IsNullOrEmpty(OpgSettings.TunnelID) || OpgSettings.Credentials == null)
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }

            return new UploadOPCertificateForPlatformRequest
                       {
                           token = OPGRequest.Token,
                           dynamicTunnelId = OpgSettings.TunnelID,
                           opCertificate = OpgSettings.Credentials.Base64PublicCertificate
                       };
        }

        public override System.Threading.Tasks.Task SendCallToODG()
        {
            CallActivate(true);
            // The upload has already finished or thrown by this point, so the caller gets a
            // completed task.
            return System.Threading.Tasks.Task.CompletedTask;
        }

        private void CallActivate(bool checkDynTunnel)
        {
            try
            {
                ODGClient.uplodCertificateForPlatform(Request);
            }
            catch (FaultException faultEx)
            {
                IPPException ippEx = new IPPException("314", "There is a problem with Galbemex On Demand Gateway and we are working to fix it. Please try again later.", faultEx.ToString());
                try
                {
                    ippEx = IPPException.LoadFromXml(faultEx.Message);
                }
                catch (Exception ex)
                {
                    OpgSettings.Logger.Log(LogLevel.Debug, String.Empty, ex); // if any exception just use ipp generic already set above
                }
                if (checkDynTunnel)
                {
                    // Only code 520 on the first attempt leads to the refresh; the recursive call
                    // passes false, so a repeat fault is thrown.
                    if (ippEx.ErrorCode.Equals("520"))
                    {
                        // The shared settings and the pending Request both get the new ID, so this
                        // retry and later calls use it.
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

        public override void SetOPGRequest(OPGActivateODIntegrationVonRequest opgReq)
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
