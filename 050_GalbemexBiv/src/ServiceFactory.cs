/*
 * Builds clients for the Digipoort delivery and status services from shared ConnectionSettings and
 * one client certificate. Each Create call builds a BasicHttpBinding for its address and attaches
 * the certificate. It then records the ChannelFactory or generated client in a list and returns a
 * wrapper around it. Disposing the factory closes every recorded object, or aborts it when it is
 * faulted, so the connections behind the handed-out wrappers end too.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;
using System.ServiceModel;
using System.ServiceModel.Channels;
using Galbemex.Biv.AanleverService;
using Galbemex.Biv.DeliveryService;
using Galbemex.Biv.StatusInformatieService;
using Galbemex.Biv.StatusService;

namespace Galbemex.Biv
{
    /// <summary>
    /// Creates the clients of the Digipoort services; each presents the client certificate when it
    /// connects (TLS client authentication on an https address).
    /// </summary>
    public sealed class ServiceFactory : IDisposable
    {
        private readonly ConnectionSettings _connectionSettings;
        private readonly X509Certificate2 _clientCertificate;
        /// <summary>
        /// Holds every factory and client created here, in creation order. Dispose walks the list
        /// and then clears it, so a second Dispose finds nothing to close.
        /// </summary>
        private readonly List<ICommunicationObject> _opened = new List<ICommunicationObject>();

        public ServiceFactory(ConnectionSettings connectionSettings, X509Certificate2 clientCertificate)
        {
            _connectionSettings = connectionSettings ?? throw new ArgumentNullException(nameof(connectionSettings));
            _clientCertificate = clientCertificate ?? throw new ArgumentNullException(nameof(clientCertificate));
        }

        /// <summary>
        /// The addresses of the Digipoort services; the timeouts of a plain BasicHttpBinding, with
        /// room for large messages.
        /// </summary>
        public static ConnectionSettings GetDefaultConnectionSettings()
        {
            // 67108864 bytes is 64 MiB (64 × 1024 × 1024).
            return new ConnectionSettings
            {
                DeliveryServiceAddress = "https://cs-bedrijven.procesinfrastructuur.nl/cpl/aanleverservice/1.2",
                StatusServiceAddress = "https://cs-bedrijven.procesinfrastructuur.nl/cpl/statusinformatieservice/1.2",
                OpenTimeout = TimeSpan.FromMinutes(1),
                SendTimeout = TimeSpan.FromMinutes(1),
                MaxReceivedMessageSize = 67108864,
            };
        }

        public IDeliveryService CreateDeliveryService()
        {
            var factory = new ChannelFactory<AanleverService_V1_2>(CreateBinding(_connectionSettings.DeliveryServiceAddress), new EndpointAddress(_connectionSettings.DeliveryServiceAddress));
            // The certificate is set before CreateChannel because creating a channel opens the
            // factory, and the credentials cannot be changed after that.
            factory.Credentials.ClientCertificate.Certificate = _clientCertificate;
            _opened.Add(factory);
            return new DeliveryService.DeliveryService(factory.CreateChannel());
        }

        public IStatusService CreateStatusService()
        {
            var client = new StatusinformatieService_V1_2Client(CreateBinding(_connectionSettings.StatusServiceAddress), new EndpointAddress(_connectionSettings.StatusServiceAddress));
            client.ClientCredentials.ClientCertificate.Certificate = _clientCertificate;
            _opened.Add(client);
            return new StatusService.StatusService(client);
        }

        public void Dispose()
        {
            // Faulted objects are aborted because Close throws on them; all others get a graceful
            // Close.
            foreach (ICommunicationObject communicationObject in _opened)
            {
                if (communicationObject.State == CommunicationState.Faulted) communicationObject.Abort();
                else communicationObject.Close();
            }

            _opened.Clear();
        }

        private Binding CreateBinding(string address)
        {
            bool https = address.StartsWith(Uri.UriSchemeHttps + ":", StringComparison.OrdinalIgnoreCase);
            var binding = new BasicHttpBinding(https ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None)
            {
                OpenTimeout = _connectionSettings.OpenTimeout,
                SendTimeout = _connectionSettings.SendTimeout,
                MaxReceivedMessageSize = _connectionSettings.MaxReceivedMessageSize,
            };
            binding.Security.Transport.ClientCredentialType = https ? HttpClientCredentialType.Certificate : HttpClientCredentialType.None;
            return binding;
        }
    }
}
