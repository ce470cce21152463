using System.Configuration;

namespace Galbemex.Services.OPGateway.OPIPPPlugin
{
    /// <summary>
    /// The ippOPGConfig section of the plug-in's configuration file: the address of the gateway
    /// (attribute gatewayAddress).
    /// </summary>
    public class IPPOPGConfigSection : ConfigurationSection
    {
        [ConfigurationProperty("gatewayAddress", IsRequired = true)]
        public string GatewayAddress
        {
            get { return (string)this["gatewayAddress"]; }
            set { this["gatewayAddress"] = value; }
        }
    }
}
