/*
 * Declares a WCF service contract served over REST with JSON bodies under the v1 path prefix. It
 * has one POST operation that takes an activation request, and two GET operations that return a
 * bool and a certificate response.
 */
namespace Galbemex.Services.OPGateway.Shared
{
    using System.ServiceModel;
    using System.ServiceModel.Web;

    [ServiceContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IOPGatewayVonREST
    {
        /// <summary>
        /// Returns a Task, so this operation sends back no JSON value and may complete
        /// asynchronously.
        /// </summary>
        [OperationContract]
        [WebInvoke(Method = "POST", UriTemplate = "v1/ActivateODIntegration", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        System.Threading.Tasks.Task ActivateODIntegration(OPGActivateODIntegrationVonRequest requestActivateODIntegrationVon);

        [OperationContract]
        [WebGet(UriTemplate = "v1/Ping", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        bool Ping();

        [OperationContract]
        [WebGet(UriTemplate = "v1/Certificate", ResponseFormat = WebMessageFormat.Json, RequestFormat = WebMessageFormat.Json)]
        OPGCertificateResponse GetCertificate();
    }
}
