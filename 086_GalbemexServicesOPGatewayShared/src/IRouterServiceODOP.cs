using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// This interface summarizes all the ODOP communication operations exposed with a pure microservices architecture
    /// NB1 It must be compatible with the current operations version exposed by the backend OP
    /// NB2 It can't use any object based on the Microsoft ones (we want to reduce the dependencies with other modules!
    /// </summary>
    [ServiceContract (Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IRouterServiceODOP
    {
        /// <summary>
        /// Action "*" makes this the catch-all for every SOAP action. Raw Message in and out lets
        /// any payload pass through unparsed.
        /// </summary>
        [OperationContract (Action = "*", ReplyAction = "*")]
        [WebInvoke (Method = "*", UriTemplate = "")]
        Message RouteODOP(Message requestMessage);
    }

    [ServiceContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IRouterServiceODOPREST
    {
        /// <summary>
        /// UriTemplate "*" and Method "*" take every path and verb under the endpoint, so this
        /// contract must own the whole address.
        /// </summary>
        [OperationContract(Action = "*", ReplyAction = "*")]
        [WebInvoke(Method = "*", UriTemplate = "*")]
        Task<Message> RouteODOPREST(Message requestMessage);
    }
}
