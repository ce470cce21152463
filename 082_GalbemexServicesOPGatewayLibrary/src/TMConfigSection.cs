/*
 * Defines a configuration section that adds a required tunnelManagerAddress string to its base
 * section's settings. TunnelManagerAddress reads and writes it through the ConfigurationProperty
 * object built in the constructor.
 */
using System.Configuration;
using Galbemex.Services.OPGateway.Shared;

namespace Galbemex.Services.OPGateway.Library.Installer
{
    public class TMConfigSection : BindingsConfigurationSection
    {
        private readonly ConfigurationProperty m_tunnelManagerAddress;
        
        public TMConfigSection()
        {
            // With IsRequired, loading the section throws a configuration error when its element
            // lacks this attribute.
            m_tunnelManagerAddress = new ConfigurationProperty("tunnelManagerAddress",
                     typeof(string), null, ConfigurationPropertyOptions.IsRequired);
            s_properties.Add(m_tunnelManagerAddress);
        }

        [ConfigurationProperty("tunnelManagerAddress", DefaultValue = "", IsRequired = true)]
        public string TunnelManagerAddress
        {
            get
            {
                return  (string)this[m_tunnelManagerAddress];
            }
            set
            {
                this[m_tunnelManagerAddress] = value;
            }
        }
    }
}
