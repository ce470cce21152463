using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Web;
using System.Threading.Tasks;

namespace Galbemex.Services.OPGateway.Shared
{
    /// <summary>
    /// This interface summarizes all the OPOD communication operation exposed with a pure microservices architecture
    /// NB1 It must be compatible with the current operations version exposed by the backend OP
    /// NB2 It can't use any object based on the Microsoft ones (we want to reduce the dependencies with other modules !
    /// </summary>
    [ServiceContract (Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IRouterServiceOPOD
    {
        /// <summary>
        /// No WebInvoke is applied, so this catch-all serves SOAP bindings only. The REST form is
        /// the separate contract below.
        /// </summary>
        [OperationContract (Action = "*", ReplyAction = "*")]
        Task<Message> RouteOPOD(Message requestMessage);
    }

    [ServiceContract(Namespace = "http://www.galbemex.com/integration/opg")]
    public interface IRouterServiceOPODREST
    {
        /// <summary>
        /// Every verb and path reaches this single method.
        /// </summary>
        [OperationContract(Action = "*", ReplyAction = "*")]
        [WebInvoke(Method = "*", UriTemplate = "*")]
        Task<Message> RouteOPODREST(Message requestMessage);
    }
}
