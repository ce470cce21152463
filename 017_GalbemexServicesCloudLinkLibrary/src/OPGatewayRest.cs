using System;
using System.Linq;
using Galbemex.Services.OPGateway.Shared;
using Galbemex.Services.MGOPGCommon.Shared;
using Galbemex.Services.CloudLink.Library.ODGRef;
using System.ServiceModel;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.Utils;

namespace Galbemex.Services.CloudLink.Library
{
	/// <summary>
	/// Summary description for OPGatewayRestClass.
	/// </summary>
	public class OPGatewayRestClass : IOPGatewayREST
	{
		#region IOPGatewayREST Members

		/// <summary>
		/// Activates the OD integration.
		/// </summary>
		/// <param name="requestActivateODIntegration">The request activate OD integration.</param>
		public void ActivateODIntegration(OPGActivateODIntegrationRequest requestActivateODIntegration)
		{
            // Each call builds a new GenericCallODG, so no per-call state (request, client, call
            // details) is shared between concurrent callers.
            var activateRequest =
                new GenericCallODG<OPGActivateODIntegrationRequest, UploadOPCertificateRequest>(
                    requestActivateODIntegration, new ActivateODCallODG());
            // Faults come back as IPPException, already logged by GenericCallODG; the client
            // channel is always closed or aborted before this returns.
            activateRequest.Activate();
		}

		/// <summary>
		/// Determines whether [is OPG for license] [the specified has license request].
		/// </summary>
		/// <param name="hasLicenseRequest">The has license request.</param>
		/// <returns>
		/// 	<c>true</c> if [is OPG for license] [the specified has license request]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsOPGForLicense(OPGIsOfLicenseRequest hasLicenseRequest)
		{
            // The result is read from the call object's Response after Activate, so it stays false
            // if the call throws before the response is set.
            var isOpgForLicenseRequest =
                new GenericCallODGWithReturn<OPGIsOfLicenseRequest, UserAndLicenseRequest, bool>(hasLicenseRequest,
                                                                                                   new IsOPGForLicenseCallODG());
            var hasLicense = isOpgForLicenseRequest.ActivateWithReturn();
            return hasLicense;
		}

		/// <summary>
		/// Asset activate OD integration.
		/// </summary>
		/// <param name="requestAssetActivateODIntegration">The request asset activate OD integration.</param>
		public void AssetActivateODIntegration(OPGAssetActivateODIntegrationRequest requestAssetActivateODIntegration)
		{
            var assetActivateODRequest =
                new GenericCallODG<OPGAssetActivateODIntegrationRequest, UploadOPCertificateForAssetRequest>(
                    requestAssetActivateODIntegration,new AssetActivateODCallODG());
            assetActivateODRequest.Activate();
		}

		/// <summary>
		/// Determines whether [is OPG for asset] [the specified request is of asset URI].
		/// </summary>
		/// <param name="requestIsOfAssetUri">The request is of asset URI.</param>
		/// <returns>
		/// 	<c>true</c> if [is OPG for asset] [the specified request is of asset URI]; otherwise, <c>false</c>.
		/// </returns>
		public bool IsOPGForAsset(OPGIsOfAssetUriRequest requestIsOfAssetUri)
		{
            // Same pattern as the licence check: one retry with a fresh tunnel id if the cloud
            // answers error 520.
            var isOpgForAssetUriRequest =
                new GenericCallODGWithReturn<OPGIsOfAssetUriRequest, UserAndAssetRequest, bool>(requestIsOfAssetUri,
                                                                                                  new
                                                                                                      IsOPGForAssetUriCallODG
                                                                                                      ());
            var hasAsset = isOpgForAssetUriRequest.ActivateWithReturn();
            return hasAsset;
		}

		/// <summary>
		/// Gets the certificate.
		/// </summary>
		/// <returns></returns>
		public OPGCertificateResponse GetCertificate()
		{
            // A local install accepts this only from a local caller, as the other entry points do.
            if (OPGSettings.IsLocalInstall)
            {
                Common.CheckLocalCall();
            }
            // An empty certificate means startup has not finished; error 318 tells the caller to
            // retry rather than treating it as a failure.
            if (string.IsNullOrEmpty(OPGSettings.Base64PfxCert))
            {
                throw new IPPException("318", "Galbemex On Premises Gateway is still initializing. Service is working OK. Please try again later.");
            }
            OPGSettings.Logger.Log(LogLevel.Debug, String.Format("Got certificate of OPG {0}", OPGSettings.OPGInstanceName));
			// SSHTunnelOPG must be set by the time the certificate exists, or this dereference
			// throws.
			return new OPGCertificateResponse(OPGSettings.Base64PfxCert, OPGSettings.SSHTunnelOPG.OpgId);
		}

		/// <summary>
		/// Gets the OPG info details.
		/// </summary>
		/// <returns></returns>
		public OPGInfoResponse GetOPGInfoDetails()
		{
            // no cloud link library call here, the info in cloud link OPG is OPG info
            return new OPGatewayClass().GetOPGInfo(null);
		}

		/// <summary>
		/// Relocates the remaining messages.
		/// </summary>
		/// <param name="requestoOpRelocateQueues">The requesto op relocate queues.</param>
		public void RelocateRemainingMessages(OPRelocateQueuesRequest requestoOpRelocateQueues)
		{
            // Relocation goes through the same generic pipeline, so it gets the same local-call
            // check, logging and error mapping.
            var relocateQueues =
                new GenericCallODG<OPRelocateQueuesRequest, OpRelocatedQueues>(requestoOpRelocateQueues,
                                                                                 new RelocatedQueuesODG ());
            relocateQueues.Activate();
		}

		/// <summary>
		/// Pings this instance.
		/// </summary>
		/// <returns></returns>
		public bool Ping()
		{
			// Answers without touching the cloud, so it shows only that this service is reachable,
			// not the tunnel.
			return true;
		}

		#endregion
	}

    /// <summary>
    /// This is the class that implements the IPP Gateway when it acts as Router from OP to OD 
    /// or from OD to OP.
    /// </summary>
    public class OPGatewayRouterClass : IRouterServiceOPOD, IRouterServiceODOP, IRouterServiceODOPSession, IRouterServiceOPODREST, IRouterServiceODOPREST
    {
        /// <summary>
        /// Route a message that comes from Galbemex.Net for someone inside OP
        /// </summary>
        /// <param name="requestMessage">The request message.</param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> RouteOPOD(System.ServiceModel.Channels.Message requestMessage)
        {
            // A new router instance per message keeps routing state out of this class.
            return await new RouterServiceOPODClass().RouteOPOD(requestMessage);
        }

        /// <summary>
        /// Route a message that comes from OP to Galbemex.Net, a synchronous call
        /// </summary>
        /// <param name="requestMessage">The request message.</param>
        /// <returns></returns>
        public System.ServiceModel.Channels.Message RouteODOP(System.ServiceModel.Channels.Message requestMessage)
        {
            // Both ODOP routes share InvokeCallOP; only the strategy object decides between plain
            // and session routing.
            return new RouterServiceODOPClass().InvokeCallOP(requestMessage, new RouteODOPSimple());
        }

        /// <summary>
        /// Route a message that comes from OP to Galbemex.Net using a session
        /// </summary>
        /// <param name="requestMessage">The request message.</param>
        /// <returns></returns>
        public System.ServiceModel.Channels.Message RouteODOPSession(System.ServiceModel.Channels.Message requestMessage)
        {
            return new RouterServiceODOPClass().InvokeCallOP(requestMessage, new RouteODOPSession());
        }

        /// <summary>
        /// Routes a whse/mis information message that comes from Galbemex.Net for someone inside OP
        /// </summary>
        /// <param name="requestMessage"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> RouteOPODREST(System.ServiceModel.Channels.Message requestMessage)
        {
            // REST routing in either direction uses CommonRouteREST; the direction comes from the
            // strategy passed in.
            return await new CommonRouteREST().RouteRest(requestMessage, new RestRouteOPOD());
        }

        /// <summary>
        /// Routes a whse/mis information message that comes from OP to Galbemex.Net
        /// </summary>
        /// <param name="requestMessage"></param>
        /// <returns></returns>
        public async System.Threading.Tasks.Task<System.ServiceModel.Channels.Message> RouteODOPREST(System.ServiceModel.Channels.Message requestMessage)
        {
            return await new CommonRouteREST().RouteRest(requestMessage, new RestRouteODOP());
        }


    }
}
