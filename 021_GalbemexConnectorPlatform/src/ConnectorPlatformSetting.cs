using System;

namespace Galbemex.ConnectorPlatform
{
    /// <summary>
    /// Addresses and timeout of the connector platform; ApiUrl holds a {0} for the environment.
    /// </summary>
    public class ConnectorPlatformSetting
    {
        public string ApiUrl { get; set; }

        public string AuthUrl { get; set; }

        public string Environment { get; set; }

        public TimeSpan RequestTimeout { get; set; }
    }
}
