/*
 * Builds WCF clients for the Dalveren services on top of the shared ServiceFactory. The
 * constructor passes the connection settings and a fault resolver to the base class.
 * ConfigureChannelFactory then adds an endpoint behavior that registers itself as a client message
 * inspector, so every outgoing request carries the ApiKey header. GetDefaultConnectionSettings
 * builds the connection settings from the application settings.
 */
using System;
using System.Globalization;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using DraneTia.Shared.Service;
using Galbemex.Dalveren.DalverenService;
using Galbemex.Dalveren.Properties;

namespace Galbemex.Dalveren
{
    /// <summary>
    /// Creates the clients of the Dalveren services; every request carries the API key in the
    /// ApiKey SOAP header, and the service's faults become DalverenException.
    /// </summary>
    public class DalverenServiceFactory : ServiceFactory<ConnectionSettings>
    {
        /// <summary>
        /// Also the XML namespace of the ApiKey header added in BeforeSendRequest; changing it
        /// changes the header the server receives.
        /// </summary>
        public const string ServiceNamespace = "http://soap.dalveren.com/";

        /// <summary>
        /// Kept until ConfigureChannelFactory, which passes it to each ApiKeyBehavior it creates.
        /// </summary>
        private readonly string _apiKey;

        public DalverenServiceFactory(ConnectionSettings connectionSettings, string apiKey)
            : base(connectionSettings, new FaultExceptionResolver())
        {
            _apiKey = apiKey;
        }

        /// <summary>
        /// The connection settings of the application settings; empty timeouts keep the defaults.
        /// </summary>
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            // ProxyAddress stays null when the setting is empty, because new Uri would throw on an
            // empty string.
            var settings = new ConnectionSettings
            {
                BaseAddress = Settings.Default.BaseAddress,
                UseDefaultWebProxy = Settings.Default.UseDefaultWebProxy,
                BypassProxyOnLocal = Settings.Default.BypassProxyOnLocal,
                ProxyAddress = string.IsNullOrEmpty(Settings.Default.ProxyAddress) ? null : new Uri(Settings.Default.ProxyAddress),
                MaxReceivedMessageSize = Settings.Default.MaxReceivedMessageSize,
                MaxBufferSize = Settings.Default.MaxBufferSize,
                DnsIdentity = Settings.Default.DnsIdentity,
            };
            // TimeSpan.Parse with the invariant culture reads forms such as 00:01:30 (90 seconds);
            // a malformed value throws FormatException here rather than when a connection opens.
            if (!string.IsNullOrEmpty(Settings.Default.OpenTimeout)) settings.OpenTimeout = TimeSpan.Parse(Settings.Default.OpenTimeout, CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(Settings.Default.CloseTimeout)) settings.CloseTimeout = TimeSpan.Parse(Settings.Default.CloseTimeout, CultureInfo.InvariantCulture);
            if (!string.IsNullOrEmpty(Settings.Default.SendTimeout)) settings.SendTimeout = TimeSpan.Parse(Settings.Default.SendTimeout, CultureInfo.InvariantCulture);
            return settings;
        }

        protected override void ConfigureChannelFactory(ChannelFactory channelFactory)
        {
            // The base configuration runs first, so the API key behavior is added on top of
            // whatever the base sets up.
            base.ConfigureChannelFactory(channelFactory);
            channelFactory.Endpoint.Behaviors.Add(new ApiKeyBehavior(_apiKey));
        }

        private sealed class ApiKeyBehavior : IEndpointBehavior, IClientMessageInspector
        {
            private readonly string _apiKey;

            public ApiKeyBehavior(string apiKey)
            {
                _apiKey = apiKey;
            }

            public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
            {
            }

            public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
            {
                // Registering this same instance as the inspector makes BeforeSendRequest run for
                // each request sent through the client.
                clientRuntime.MessageInspectors.Add(this);
            }

            public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
            {
            }

            public void Validate(ServiceEndpoint endpoint)
            {
            }

            public object BeforeSendRequest(ref Message request, IClientChannel channel)
            {
                // The header is added to each message separately, named ApiKey in
                // ServiceNamespace, with the stored key as its value.
                request.Headers.Add(MessageHeader.CreateHeader("ApiKey", ServiceNamespace, _apiKey));
                // No correlation state is needed, since AfterReceiveReply does nothing with it.
                return null;
            }

            public void AfterReceiveReply(ref Message reply, object correlationState)
            {
            }
        }

        /// <summary>
        /// The service's declared faults become DalverenException; other faults are not ours.
        /// </summary>
        private sealed class FaultExceptionResolver : IFaultExceptionResolver
        {
            public Exception ResolveFault(FaultException faultException)
            {
                // Only these five detail types are wrapped, keeping the fault's message and the
                // fault itself as the inner exception; for any other fault null is returned.
                return faultException is FaultException<GeneralFailureException>
                       || faultException is FaultException<NotFoundException>
                       || faultException is FaultException<AuthenticationFailureException>
                       || faultException is FaultException<ValidationException>
                       || faultException is FaultException<NoPermissionException>
                    ? new DalverenException(faultException.Message, faultException)
                    : null;
            }
        }
    }
}
