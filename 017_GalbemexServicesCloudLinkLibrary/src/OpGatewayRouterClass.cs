/*
 * Implements five routing service contracts by handing each incoming WCF message to a new helper
 * object on every call, so this class keeps no routing state between requests. The two SOAP
 * OD-to-OP routes share RouterServiceOdOpClass and differ only in the strategy passed, simple or
 * session. The two REST routes share CommonRouteRest, each with a direction-specific strategy.
 */
using System.Threading.Tasks;
using System.ServiceModel.Channels;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.CloudLink.Library
{
    public class OpGatewayRouterClass : IRouterServiceOPOD, IRouterServiceODOP, IRouterServiceODOPSession, IRouterServiceOPODREST, IRouterServiceODOPREST
    {
        public async Task<Message> RouteOPOD(Message requestMessage)
        {
            var v = new RouterServiceOpOdClass();
            return await v.RouteOPOD(requestMessage);
        }

        public Message RouteODOP(Message requestMessage)
        {
            var v = new RouterServiceOdOpClass();
            return v.InvokeCallOP(requestMessage, new RouteOdOpSimple());
        }

        public Message RouteODOPSession(Message requestMessage)
        {
            var v = new RouterServiceOdOpClass();
            return v.InvokeCallOP(requestMessage, new RouteOdOpSession());
        }

        public async Task<Message> RouteOPODREST(Message requestMessage)
        {
            return await new CommonRouteRest().RouteRest(requestMessage, new RestRouteOpOd());
        }

        public async Task<Message> RouteODOPREST(Message requestMessage)
        {
            return await new CommonRouteRest().RouteRest(requestMessage, new RestRouteOdOp());
        }
    }
}
