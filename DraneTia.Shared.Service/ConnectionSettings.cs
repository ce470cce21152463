using System;

namespace DraneTia.Shared.Service
{
    /// <summary>
    /// How a ServiceFactory reaches a service: the base address the service names resolve against,
    /// the binding's timeouts, proxy and message limits.
    /// </summary>
    public class ConnectionSettings
    {
        public ConnectionSettings()
        {
            OpenTimeout = TimeSpan.FromMinutes(1);
            CloseTimeout = TimeSpan.FromMinutes(1);
            SendTimeout = TimeSpan.FromMinutes(1);
            UseDefaultWebProxy = true;
            MaxReceivedMessageSize = 65536;
        }

        public string BaseAddress { get; set; }

        public TimeSpan OpenTimeout { get; set; }

        public TimeSpan CloseTimeout { get; set; }

        public TimeSpan SendTimeout { get; set; }

        public bool UseDefaultWebProxy { get; set; }

        public bool BypassProxyOnLocal { get; set; }

        public Uri ProxyAddress { get; set; }

        public long MaxReceivedMessageSize { get; set; }

        /// <summary>0 means as large as MaxReceivedMessageSize.</summary>
        public int MaxBufferSize { get; set; }

        /// <summary>The DNS identity the service must present; empty for none.</summary>
        public string DnsIdentity { get; set; }
    }
}
