using System;

namespace Galbemex.Biv
{
    /// <summary>
    /// Where the Digipoort delivery (aanlever) and status information services are and how long a
    /// call may take.
    /// </summary>
    public class ConnectionSettings
    {
        public string DeliveryServiceAddress { get; set; }

        public string StatusServiceAddress { get; set; }

        public TimeSpan OpenTimeout { get; set; }

        public TimeSpan SendTimeout { get; set; }

        public long MaxReceivedMessageSize { get; set; }
    }
}
