/*
 * Declares the gateway's WCF REST contract, with each operation bound to a versioned "v1/..." path
 * and JSON request and reply bodies. Operations that take a request object use POST so the object
 * travels in the body, parameterless reads use GET, and Task-returning members reply when their
 * task completes.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// This interface summarizes all the REST operations which must be exposed by the microservices architecture
    /// NB1 It must be compatible with the current operations version exposed by the backend OP
    /// NB2 It can't use any object based on the Microsoft ones (we want to reduce the dependencies with other modules !
    /// </summary>
    [ServiceContract (Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IOPGatewayREST
    {
        /// <summary>
        /// Activate the integration for ONLINE/DESKTOP scenarios
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/ActivateODIntegration", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task ActivateODIntegration(OPGActivateODIntegrationRequest requestActivateODIntegration);

        /// <summary>
        /// The bool reply is a bare JSON true or false, not a wrapper object.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/IsOPGForLicense", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task<bool> IsOPGForLicense(OPGIsOfLicenseRequest requestIsOPGForLicense);

        /// <summary>
        /// There is no result value: the client gets an empty reply once the Task finishes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/RelocateRemainingMessages", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task RelocateRemainingMessages(OPRelocateQueuesRequest requestoOpRelocateQueues);

        /// <summary>
        /// Clients call the UriTemplate path "v1/Certificate", not the method name.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "v1/Certificate", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        OPGCertificateResponse GetCertificate();

        /// <summary>
        /// This GET is synchronous; the OPGInfoResponse object becomes the JSON reply body.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "v1/GetOPGInfoDetails", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        OPGInfoResponse GetOPGInfoDetails();
        
        /// <summary>
        /// It takes no input and answers with a JSON boolean.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "v1/Ping", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        bool Ping();

        /// <summary>
        /// The string list is returned as a JSON array.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "v1/CheckVCGInfoMessages", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        List<string> CheckVCGInfoMessages();

        /// <summary>
        /// The path "v1/RootCertificate" differs from the method name GetRootCertificateList.
        /// </summary>
        [OperationContract]
        [WebGet(UriTemplate = "v1/RootCertificate", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task<List<string>> GetRootCertificateList();

        /// <summary>
        /// The return is void, so only the HTTP status tells the caller whether the call succeeded.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/ConfigureVCG", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        void ConfigureVCG(VCGConfigurationRequest requestVCGConfiguration);

        /// <summary>
        /// This is a POST with a JSON body and an empty reply after the Task completes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/SecureVCGConnection", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task SecureVCGConnection(VCGSecureRequest requestVCGSecure);

        /// <summary>
        /// It uses POST although it only reads, because WebGet cannot take a complex object from
        /// the body.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/Customers", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        List<ODPCustomer> GetCustomers(VCGGetCustomersRequest requestGetCustomers);
        
        /// <summary>
        /// The ConnectTokenWithTenantResponse is serialized as JSON when the returned Task
        /// completes.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/ConnectTenantToken", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        Task<ConnectTokenWithTenantResponse> GetConnectTenantToken(ConnectTokenWithTenantRequest requestGetCustomers);
    }
}
