using System;

namespace Galbemex.Services.OPGateway.Shared
{
    // Container of the context parameters for the client											
    public class ProxyClientContext
    {
        // Construtctor
        public ProxyClientContext(Uri serviceAddress)
        {
            // The address cannot change after construction, while each timeout can be overridden
            // after it.
            this.EndpointUri = serviceAddress;
            // The defaults are 10 minutes to send and receive and 3 minutes to open and close,
            // which is longer than the OPGContext defaults.
            this.SendTimeout = new TimeSpan(0, 10, 0);
            this.ReceiveTimeout = new TimeSpan(0, 10, 0);
            this.CloseTimeout = new TimeSpan(0, 3, 0);
            this.OpenTimeout = new TimeSpan(0, 3, 0);
        }

        // Endpoint address of the service
        public Uri EndpointUri { get; private set; }

        // Open/Connect timeout
        public TimeSpan OpenTimeout { get; set; }

        // Close/disconnect timeout
        public TimeSpan CloseTimeout { get; set; }

        // SOAP receive timeout
        public TimeSpan ReceiveTimeout { get; set; }

        // SOAP send timeout
        public TimeSpan SendTimeout { get; set; }
    }

}
