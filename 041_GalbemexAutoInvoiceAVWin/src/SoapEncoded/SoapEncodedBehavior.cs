/*
 * Endpoint behavior whose only work happens in Validate. There it puts a
 * SoapEncodedOperationBehavior on each contract operation that lacks one, so each operation's
 * client formatter is wrapped when the operation behaviors are applied. The other interface
 * members do nothing.
 */
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    public sealed class SoapEncodedBehavior : IEndpointBehavior
    {
        public void AddBindingParameters(ServiceEndpoint endpoint, System.ServiceModel.Channels.BindingParameterCollection bindingParameters)
        {
        }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {
        }

        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
        }

        public void Validate(ServiceEndpoint endpoint)
        {
            foreach (OperationDescription operation in endpoint.Contract.Operations)
            {
                // The type check keeps repeated validation from stacking a second formatter on an
                // operation.
                if (!operation.Behaviors.Contains(typeof(SoapEncodedOperationBehavior)))
                    operation.Behaviors.Add(new SoapEncodedOperationBehavior());
            }
        }
    }
}
