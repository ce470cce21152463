/*
 * Implements the REST-facing gateway operations. Five of them pair a GenericCallOdg driver with a
 * concrete CallOdg step object and await it, so their checks, logging, error codes and channel
 * cleanup come from GenericCallOdg.Activate. GetCertificate, CheckVCGInfoMessages and
 * GetRootCertificateList follow one pattern: a local-install caller check, IPPExceptions logged
 * and rethrown unchanged, and any other exception wrapped as code 306. These methods throw
 * IPPException rather than FaultException.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.CloudLink.Library.ODGRef;

namespace Galbemex.Services.CloudLink.Library
{
    public class OpGatewayRestClass
    {
        public async Task ActivateODIntegration(OPGActivateODIntegrationRequest requestActivateODIntegration)
        {
            // The type arguments are the incoming request first and the outgoing gateway request
            // second, matching the step object's CallOdg<outgoing, incoming>.
            var cObj = new GenericCallOdg<OPGActivateODIntegrationRequest, UploadOPCertificateRequest>(requestActivateODIntegration, new ActivateOdCallOdg());
            await cObj.Activate();
        }

        public async Task<bool> IsOPGForLicense(OPGIsOfLicenseRequest hasLicenseRequest)
        {
            // The third type argument is the type of the value read from the step object's
            // Response after the call.
            var cObj = new GenericCallOdgWithReturn<OPGIsOfLicenseRequest, UserAndLicenseRequest, bool>(hasLicenseRequest, new IsOpgForLicenseCallOdg());
            return await cObj.ActivateWithReturn();
        }

        public async Task AssetActivateODIntegration(OPGAssetActivateODIntegrationRequest requestAssetActivateODIntegration)
        {
            var cObj = new GenericCallOdg<OPGAssetActivateODIntegrationRequest, UploadOPCertificateForAssetRequest>(requestAssetActivateODIntegration, new AssetActivateODCallODG());
            await cObj.Activate();
        }

        public async Task<bool> IsOPGForAsset(OPGIsOfAssetUriRequest requestIsOfAssetUri)
        {
            var cObj = new GenericCallOdgWithReturn<OPGIsOfAssetUriRequest, UserAndAssetRequest, bool>(requestIsOfAssetUri, new IsOPGForAssetUriCallODG());
            return await cObj.ActivateWithReturn();
        }

        public OPGCertificateResponse GetCertificate()
        {
            try
            {
                if (OpgSettings.IsLocalInstall)
				{
					Common.CheckLocalCall();
				}

                // An empty certificate is reported as code 318, before any tunnel data is read.
                if (string.IsNullOrEmpty(OpgSettings.Base64PfxCert))
                {
                    throw new IPPException("318", "Galbemex Cloud Gateway is still initializing. Service is working OK. Please try again later.");
                }
                
                OpgSettings.Logger.Log(LogLevel.Debug, "Got certificate of VCG " + OpgSettings.OPGInstanceName );

                return new OPGCertificateResponse(OpgSettings.Base64PfxCert, OpgSettings.SSHTunnelOPG.OpgId);
            }
            catch (IPPException ex)
            {
                OpgSettings.Logger.Log(LogLevel.Error, $"GetCertificate error:{Environment.NewLine}{ex}");
                // Common.LogServiceOk is called only for IPPExceptions; other exceptions skip it
                // and become code 306.
                Common.LogServiceOk(ex);
                throw;
            }
            catch (Exception ex)
            {
                var e = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, $"GetCertificate error:{Environment.NewLine}{e}", ex);
                throw e;
            }
        }

        public OPGInfoResponse GetOPGInfoDetails()
        {
            // Passes a null request, which GetOpgInfoResponse never reads. Errors therefore arrive
            // as FaultException, unlike the other methods in this class.
            return new OpGatewayClass().GetOPGInfo(null);
        }
        
        /// <summary>
        /// Always returns true with no local-call check and no dependence on initialization state.
        /// </summary>
        public bool Ping
        {
            get { return true; }
        }

        public async Task RelocateRemainingMessages(OPRelocateQueuesRequest requestoOpRelocateQueues)
        {
            var cObj = new GenericCallOdg<OPRelocateQueuesRequest, OpRelocatedQueues>(requestoOpRelocateQueues, new RelocatedQueuesOdg());
            await cObj.Activate();
        }

        public List<string> CheckVCGInfoMessages()
        {
            try
            {
                if (OpgSettings.IsLocalInstall)
                {
                    Common.CheckLocalCall();
                }

                OpgSettings.Logger.Log(LogLevel.Debug, "Got informative messages of VCG " + OpgSettings.OPGInstanceName);

                return OpgSettings.OPGInfoMessages;
            }
            catch (IPPException ex)
            {
                OpgSettings.Logger.Log(LogLevel.Error, $"CheckVCGInfoMessages error:{Environment.NewLine}{ex}");
                Common.LogServiceOk(ex);
                throw;
            }
            catch (Exception ex)
            {
                var e = new IPPException("306","An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, $"CheckVCGInfoMessages error:{Environment.NewLine}{e}", ex);
                throw e;
            }
        }

        public async Task<List<string>> GetRootCertificateList()
        {
            try
            {
                if (OpgSettings.IsLocalInstall)
                {
                    Common.CheckLocalCall();
                }
                // GotRootCertificate is set only after the fetch succeeds. If GetRootCertificate
                // throws, the flag is left unchanged.
                var returnList = await OpgSettings.TestCheckConnection.GetRootCertificate();
                OpgSettings.GotRootCertificate = true;
                OpgSettings.Logger.Log(LogLevel.Debug, "Got root certificate of VCG " + OpgSettings.OPGInstanceName);
                return returnList;
            }
            catch (IPPException ex)
            {
                OpgSettings.Logger.Log(LogLevel.Error, $"GetRootCertificateList error:{Environment.NewLine}{ex}");
                Common.LogServiceOk(ex);
                throw;
            }
            catch (Exception ex)
            {
                var e = new IPPException("306", "An exception occurred in Galbemex Cloud Gateway, please see ExceptionDetails for more information.", ex.ToString());
                OpgSettings.Logger.Log(LogLevel.Error, $"GetRootCertificateList error:{Environment.NewLine}{e}", ex);
                throw e;
            }
        }
    }
}
