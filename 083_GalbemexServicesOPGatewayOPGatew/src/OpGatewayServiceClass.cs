/*
 * Requests are dispatched through one class that implements every gateway contract. Because the
 * behavior is PerCall, each call gets its own instance, so the rest and router helpers below are
 * never shared between calls. Because concurrency is Multiple, any state that spans calls must be
 * static. The only such state used here is OPGatewayService.IsSecuringVCG. Messaging and the old
 * OD flow each get a new broker list per call.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Galbemex.Services.CloudLink.Library;
using Galbemex.Services.MGOPGCommon.Shared.Exceptions;
using Galbemex.Services.OPGateway.OPGatewayService.Messaging;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.OPGatewayService
{
    /// <summary>
    /// The service the gateway's host serves on all its endpoints (OpgStart adds them): each
    /// contract is handed to the CloudLink library class that does its work.
    /// </summary>
    [ServiceBehavior(InstanceContextMode = InstanceContextMode.PerCall, ConcurrencyMode = ConcurrencyMode.Multiple)]
    public class OpGatewayServiceClass : IOPGateway, IOPGatewayREST, IOPGatewayMessagingOD,
        IRouterServiceOPOD, IRouterServiceODOP, IRouterServiceODOPSession, IRouterServiceOPODREST, IRouterServiceODOPREST
    {
        /// <summary>
        /// Each field is built once per call instance, since no instance outlives its call.
        /// </summary>
        private readonly OpGatewayRestClass m_rest = new OpGatewayRestClass();
        private readonly OpGatewayRouterClass m_router = new OpGatewayRouterClass();

        public GetProvisioningDataResponse GetProvisioning(GetProvisioningDataRequest provisioningDataRequest) => new OpGatewayClass().GetProvisioning(provisioningDataRequest);

        /// <summary>
        /// The broker list comes from Brokers(), so this call does not share brokers with any other
        /// call.
        /// </summary>
        public Task<DataResponse> InvokeOD(ODDataRequest request) => new InvokeOpOdOldFlow(request, Brokers()).InvokeOD();

        public OPGInfoResponse GetOPGInfo(OPGInfoRequest request) => new OpGatewayClass().GetOPGInfo(request);

        public TunnelMigrateResponse MigrateTunnel(TunnelMigrateRequest request) => new OpGatewayClass().MigrateTunnel(request, new OpgServiceMigrateTunnel());

        public Task ActivateODIntegration(OPGActivateODIntegrationRequest requestActivateODIntegration) => m_rest.ActivateODIntegration(requestActivateODIntegration);

        public Task<bool> IsOPGForLicense(OPGIsOfLicenseRequest requestIsOPGForLicense) => m_rest.IsOPGForLicense(requestIsOPGForLicense);

        public Task RelocateRemainingMessages(OPRelocateQueuesRequest requestoOpRelocateQueues) => m_rest.RelocateRemainingMessages(requestoOpRelocateQueues);

        public OPGCertificateResponse GetCertificate() => m_rest.GetCertificate();

        public OPGInfoResponse GetOPGInfoDetails() => m_rest.GetOPGInfoDetails();

        public bool Ping() => m_rest.Ping;

        public List<string> CheckVCGInfoMessages() => m_rest.CheckVCGInfoMessages();

        public Task<List<string>> GetRootCertificateList() => m_rest.GetRootCertificateList();

        /// <summary>
        /// This returns before the host restarts: the static method answers first and reopens the
        /// host about a second later on a background thread.
        /// </summary>
        public void ConfigureVCG(VCGConfigurationRequest requestVCGConfiguration) => OPGatewayService.ConfigureVCG(requestVCGConfiguration);

        /// <summary>
        /// One server certificate request at a time (353 while another runs).
        /// </summary>
        public async Task SecureVCGConnection(VCGSecureRequest requestVCGSecure)
        {
            // The lock covers only the check and set of the flag, because C# forbids awaiting
            // inside a lock body. If two calls arrive together, the first sets the flag and the
            // second gets 353.
            lock (typeof(OPGatewayService))
            {
                if (OPGatewayService.IsSecuringVCG)
                {
                    // The throw happens before the try below, so a rejected caller never clears
                    // the flag that the running call still holds.
                    throw new IPPException("353", "Another operation is in progress on Galbemex Cloud Gateway. Please try again later.");
                }

                OPGatewayService.IsSecuringVCG = true;
            }

            try
            {
                await SecureVcg.GetVCGServerCert(requestVCGSecure);
            }
            finally
            {
                // This runs even when the certificate request throws, so a failed request does not
                // block later ones with 353.
                OPGatewayService.IsSecuringVCG = false;
            }
        }

        public List<ODPCustomer> GetCustomers(VCGGetCustomersRequest requestGetCustomers) => OPGatewayService.GetCustomers(requestGetCustomers);

        public Task<ConnectTokenWithTenantResponse> GetConnectTenantToken(ConnectTokenWithTenantRequest requestGetCustomers) => new ConnectTenantToken(requestGetCustomers).Get();

        /// <summary>
        /// Messages from the cloud go to the on-premises queue of whichever broker (MSMQ or
        /// ActiveMQ) serves it.
        /// </summary>
        public ODPostMessageResponse PostMessage(ODPostMessageRequest odPostMessageRequest) => CreateMessagingClass().PostMessage(odPostMessageRequest);

        /// <summary>
        /// Byte payloads take the same path as PostMessage, with a new messaging class and a new
        /// broker list.
        /// </summary>
        public ODPostBytesMessageResponse PostBytesMessage(ODPostBytesMessageRequest odPostBytesMessageReq) => CreateMessagingClass().PostBytesMessage(odPostBytesMessageReq);

        /// <summary>
        /// Routing operations pass the raw Message through untouched, and the REST and OP-OD
        /// variants return a Task.
        /// </summary>
        public Task<Message> RouteOPOD(Message requestMessage) => m_router.RouteOPOD(requestMessage);

        public Message RouteODOP(Message requestMessage) => m_router.RouteODOP(requestMessage);

        public Message RouteODOPSession(Message requestMessage) => m_router.RouteODOPSession(requestMessage);

        public Task<Message> RouteOPODREST(Message requestMessage) => m_router.RouteOPODREST(requestMessage);

        public Task<Message> RouteODOPREST(Message requestMessage) => m_router.RouteODOPREST(requestMessage);

        private static OpGatewayMessagingOdClass CreateMessagingClass()
        {
            return new OpGatewayMessagingOdClass(Brokers());
        }

        private static List<IMessagingBroker> Brokers()
        {
            // MSMQ is listed before ActiveMQ. Both brokers are created on every call, whichever
            // one ends up serving the queue.
            return new List<IMessagingBroker> { new MsmqMessagingBroker(), new AmqMessagingBroker() };
        }
    }
}
