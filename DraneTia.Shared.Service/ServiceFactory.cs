/*
 * For a service contract T and a name, builds a ChannelFactory from a binding and an endpoint
 * derived from the connection settings. It then creates a channel and hands back
 * FaultTranslatingProxy's transparent proxy in place of the bare channel. Subclasses can change
 * the binding, the address or the channel factory through the virtual methods, which CreateService
 * calls in that order for every service.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// Creates WCF clients of the services under the settings' base address. A service is named
    /// relative to the base address; its calls throw the resolver's exception for a known fault,
    /// FaultServiceException for another fault and DraneTiaException when the communication fails.
    /// </summary>
    public class ServiceFactory<TSettings>
        where TSettings : ConnectionSettings
    {
        private readonly IFaultExceptionResolver _faultExceptionResolver;

        public ServiceFactory(TSettings connectionSettings, IFaultExceptionResolver faultExceptionResolver)
        {
            ConnectionSettings = connectionSettings ?? throw new ArgumentNullException(nameof(connectionSettings));
            // May be null; the proxy then turns every fault into FaultServiceException.
            _faultExceptionResolver = faultExceptionResolver;
        }

        public TSettings ConnectionSettings { get; }

        public T CreateService<T>(string name)
            where T : class
        {
            // A new ChannelFactory is made on every call; nothing is kept between services.
            var channelFactory = new ChannelFactory<T>(CreateBinding(name, ConnectionSettings), CreateEndpointAddress(name, ConnectionSettings));
            ConfigureChannelFactory(channelFactory);
            T channel = channelFactory.CreateChannel();
            // The transparent proxy implements T, so the cast succeeds and callers use it as they
            // would the channel.
            return (T)new FaultTranslatingProxy(typeof(T), channel, _faultExceptionResolver).GetTransparentProxy();
        }

        /// <summary>
        /// A basic SOAP 1.1 binding, secured by transport for an https base address.
        /// </summary>
        protected virtual Binding CreateBinding(string name, TSettings connectionSettings)
        {
            var binding = new BasicHttpBinding(IsHttps(connectionSettings) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                Name = name,
                OpenTimeout = connectionSettings.OpenTimeout,
                CloseTimeout = connectionSettings.CloseTimeout,
                SendTimeout = connectionSettings.SendTimeout,
                UseDefaultWebProxy = connectionSettings.UseDefaultWebProxy,
                BypassProxyOnLocal = connectionSettings.BypassProxyOnLocal,
                ProxyAddress = connectionSettings.ProxyAddress,
                MaxReceivedMessageSize = connectionSettings.MaxReceivedMessageSize,
            };
            // A MaxBufferSize of 0 follows MaxReceivedMessageSize, capped at int.MaxValue because
            // the buffer size is an int; with the default of 65536, both sizes are 65536.
            binding.MaxBufferSize = connectionSettings.MaxBufferSize > 0
                ? connectionSettings.MaxBufferSize
                : (int)Math.Min(connectionSettings.MaxReceivedMessageSize, int.MaxValue);
            return binding;
        }

        protected virtual EndpointAddress CreateEndpointAddress(string name, TSettings connectionSettings)
        {
            // The name is resolved by URI rules: against a base address that ends in a slash it is
            // appended, while without that slash it replaces the base's last path segment.
            var address = new Uri(new Uri(connectionSettings.BaseAddress), name);
            return string.IsNullOrEmpty(connectionSettings.DnsIdentity)
                ? new EndpointAddress(address)
                : new EndpointAddress(address, EndpointIdentity.CreateDnsIdentity(connectionSettings.DnsIdentity));
        }

        protected virtual void ConfigureChannelFactory(ChannelFactory channelFactory)
        {
        }

        private static bool IsHttps(ConnectionSettings connectionSettings)
        {
            // The scheme check ignores case, so "HTTPS:" also selects transport security; a null
            // base address means no security.
            return connectionSettings.BaseAddress != null
                   && connectionSettings.BaseAddress.StartsWith(Uri.UriSchemeHttps + ":", StringComparison.OrdinalIgnoreCase);
        }
    }
}
