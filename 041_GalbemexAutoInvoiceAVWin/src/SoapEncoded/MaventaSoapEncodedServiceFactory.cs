/*
 * Makes the shared service factory talk to a SOAP-encoded endpoint. Each channel factory it
 * configures gets a SoapEncodedBehavior, which later puts a reply-reading formatter on each
 * operation. Each binding the base creates is rebuilt as a custom binding so its HTTP transport
 * can be changed.
 */
using System.ServiceModel;
using System.ServiceModel.Channels;
using DraneTia.Shared.Service;

namespace Galbemex.AutoInvoice.AVWin.SoapEncoded
{
    /// <summary>
    /// Service factory that installs the SOAP-encoded reply handling on every endpoint
    /// and turns off HTTP keep-alive on the binding.
    /// </summary>
    public sealed class MaventaSoapEncodedServiceFactory : ServiceFactory<ConnectionSettings>
    {
        public MaventaSoapEncodedServiceFactory(ConnectionSettings connectionSettings, IFaultExceptionResolver faultExceptionResolver)
            : base(connectionSettings, faultExceptionResolver)
        {
        }

        protected override void ConfigureChannelFactory(ChannelFactory channelFactory)
        {
            // The base configuration runs first. The null check that follows guards only the
            // behavior step.
            base.ConfigureChannelFactory(channelFactory);

            if (channelFactory == null || channelFactory.Endpoint == null)
                return;

            // The type check stops a second configuration of the same factory from adding a
            // duplicate behavior.
            if (!channelFactory.Endpoint.EndpointBehaviors.Contains(typeof(SoapEncodedBehavior)))
                channelFactory.Endpoint.EndpointBehaviors.Add(new SoapEncodedBehavior());
        }

        protected override Binding CreateBinding(string name, ConnectionSettings connectionSettings)
        {
            // A null base binding is passed on as null, without wrapping.
            Binding baseBinding = base.CreateBinding(name, connectionSettings);
            if (baseBinding == null)
                return null;

            // Wrapping in a CustomBinding gives an element collection whose transport element can
            // be changed.
            CustomBinding soapEncodedBinding = new CustomBinding(baseBinding);

            // Every HTTP transport element gets keep-alive off, including the HTTPS one, which
            // derives from it.
            foreach (BindingElement element in soapEncodedBinding.Elements)
            {
                HttpTransportBindingElement httpTransport = element as HttpTransportBindingElement;
                if (httpTransport != null)
                    httpTransport.KeepAliveEnabled = false;
            }

            return soapEncodedBinding;
        }
    }
}
