using System.ServiceModel;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    ///     VCG interface towards the OPG. This service will be located in the OPG.
    /// </summary>
    [ServiceContract(Namespace = "http://www.galbemex.com/integration/opgms")]
    public interface IOPGatewayMessagingOD
    {
        /// <summary>
        ///     VCG request for posting a message to an accounting integration.
        /// </summary>
        [OperationContract]
        ODPostMessageResponse PostMessage(ODPostMessageRequest odPostMessageRequest);

        /// <summary>
        /// Byte-payload counterpart of PostMessage, taking an ODPostBytesMessageRequest and
        /// returning ODPostBytesMessageResponse.
        /// </summary>
        [OperationContract]
        ODPostBytesMessageResponse PostBytesMessage(ODPostBytesMessageRequest odPostBytesMessageReq);
    }
}
