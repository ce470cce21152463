/*
 * Holds a proxy client's endpoint address and its open, close, send and receive timeouts. The
 * constructor fixes the address and sets send and receive to 10 minutes and open and close to 3
 * minutes. The timeouts can be changed afterwards, but the address cannot.
 */
using System;
using Galbemex.Services.MGOPGCommon.Shared.Headers;

namespace Galbemex.Services.OPGateway.Utils
{
    public class ProxyClientContext
    {
        public ProxyClientContext(Uri serviceAddress)
        {
            EndpointUri = serviceAddress;
            SendTimeout = new TimeSpan(0, 10, 0);
            ReceiveTimeout = new TimeSpan(0, 10, 0);
            CloseTimeout = new TimeSpan(0, 3, 0);
            OpenTimeout = new TimeSpan(0, 3, 0);
        }

        /// <summary>
        /// Address where the service is located
        /// </summary>
        public Uri EndpointUri { get; private set; }

        public TimeSpan OpenTimeout { get; set; }

        public TimeSpan CloseTimeout { get; set; }
        
        public TimeSpan ReceiveTimeout { get; set; }

        public TimeSpan SendTimeout { get; set; }

    }
}
