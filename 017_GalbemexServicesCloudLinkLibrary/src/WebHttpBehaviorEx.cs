/*
 * Replaces the error handlers that the WCF web HTTP behavior puts on an endpoint's channel
 * dispatcher with a single ErrorHandlerEx, so errors on these endpoints go only to that handler.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Galbemex.Services.CloudLink.Library
{
    internal class WebHttpBehaviorEx : WebHttpBehavior
    {
        protected override void AddServerErrorHandlers(ServiceEndpoint endpoint, System.ServiceModel.Dispatcher.EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Clear();
            endpointDispatcher.ChannelDispatcher.ErrorHandlers.Add(new ErrorHandlerEx());
        }
    }
}
