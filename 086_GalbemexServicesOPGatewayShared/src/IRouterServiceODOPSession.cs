using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// This interface summarizes all the ODOPSession communication operation exposed with a pure microservices architecture
    /// NB1 It must be compatible with the current operations version exposed by the backend OP
    /// NB2 It can't use any object based on the Microsoft ones (we want to reduce the dependencies with other modules !
    /// </summary>
    [ServiceContract (Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IRouterServiceODOPSession
    {
        /// <summary>
        /// Catch-all like RouteODOP, but synchronous. It must stay the only operation with Action
        /// "*" on this contract.
        /// </summary>
        [OperationContract (Action = "*", ReplyAction = "*")]
        [WebInvoke (Method = "*", UriTemplate = "")]
        Message RouteODOPSession(Message requestMessage);
    }

}
