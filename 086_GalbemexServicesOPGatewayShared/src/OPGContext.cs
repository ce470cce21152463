/*
 * Carries the gateway address and the open, close, send and receive timeouts for a connection to
 * it. The address is fixed once constructed, while each timeout can still be changed through its
 * setter.
 */
using System;

namespace Galbemex.Services.OPGateway.Shared
{
    public class OPGContext
    {
        public OPGContext(Uri gatewayAddress, TimeSpan sendTimeout, TimeSpan receiveTimeout, TimeSpan openTimeout, TimeSpan closeTimeout)
        {
            this.GatewayAddress = gatewayAddress;
            this.SendTimeout = sendTimeout;
            this.ReceiveTimeout = receiveTimeout;
            this.OpenTimeout = openTimeout;
            this.CloseTimeout = closeTimeout;
        }
        /// <summary>
        /// With only an address, send, open and close get one minute each and receive gets ten
        /// minutes.
        /// </summary>
        public OPGContext(Uri gatewayAddress)
        {
            this.GatewayAddress = gatewayAddress;
            this.SendTimeout = new TimeSpan(0, 1, 0);
            this.ReceiveTimeout = new TimeSpan(0, 10, 0);
            this.OpenTimeout = new TimeSpan(0, 1, 0);
            this.CloseTimeout = new TimeSpan(0, 1, 0);
        }
        public Uri GatewayAddress { get; private set; }

        public TimeSpan OpenTimeout { get; set; }

        public TimeSpan CloseTimeout { get; set; }

        public TimeSpan ReceiveTimeout { get; set; }

        public TimeSpan SendTimeout { get; set; }
    }
}
